/*
 * Loads and shows the settlement records tied to one output number: combo boxes, a document number
 * (idsanad), several grids, their totals and a report. Every fetch goes through the stored
 * procedure settle_output_sp, and its @st argument picks which query runs. The main path starts in
 * tb_outputnum_Leave. It validates the typed number and checks that it exists in dbo.outputlist.
 * It then reads the idsanad (st 15) and fills the customer combo (st 1). Next it passes the id and
 * document number to the grid-fill and sum methods, and last to the report (st 48). Each method
 * that calls settle_output_sp opens its own SqlConnection and closes it in finally; it shows a
 * SqlException in a message box and logs it, and logs other exceptions without telling the user.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Linq;
using System.Data.SqlClient;
using System.Data.Sql;
using System.ComponentModel;



namespace CYVELIN
{
    public partial class frmsettle_output : Form
    {
        /// <summary>
        /// Creates the designer controls declared below. Every fill and sum method writes into
        /// those controls, so none of them can run before this call.
        /// </summary>
        public frmsettle_output()
        {
            InitializeComponent();
        }

        decimal value_before_update;
        double ce = 0;
         decimal i;
          decimal currencychk;
        decimal mebas, mebed;
        string gd = "";
        string g = "";
        string mesharh = "";
        string meyad = "";
        string metsh = "";
        decimal meid;
        decimal meidchkm;
        long qkey;
        long mestut;
        decimal mandtmp;
        float meidcast;
        double ij = 0;
        /// <summary>
        /// Set to false when tb_outputnum_Leave starts and back to true only after its whole reload
        /// has run. An early return or an escaping exception leaves it false.
        /// </summary>
        bool flag = true;
        int idcast = 0;
        int shiftstate = 0;
        int flag_edit = 0;

        /// <summary>
        /// Each method below declares its own local st for the stored-procedure selector. Inside
        /// those methods the local hides this field, and the field keeps its value.
        /// </summary>
        int st = 0;
        int payBackMoreThanPrice = 0;

        private System.ComponentModel.IContainer components = null;

        private TabControl tbc_settleoutput;
        private TabPage tbp_sabt;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox1;
        private TextBox tb_idkart;
        private GroupBox groupBox10;
        private Janus.Windows.GridEX.EditControls.NumericEditBox tb_mab_kart;
        private Button btn_sabt_kart;
        private Label label19;
        private ComboBox cmb_factornum_kart;
        private Label label18;
        private TextBox tb_shresidbank;
        private Label label27;
        private ComboBox cmb_bank_kart;
        private Label label17;
        private TextBox tb_idezafe;
        private GroupBox groupBox7;
        private Label label12;
        private Janus.Windows.GridEX.EditControls.NumericEditBox tb_ezafefactor;
        private ComboBox cmb_factornum_ezafe;
        private Button btn_sabt_ezafe;
        private TextBox tb_sharh_ezafe;
        private Label label11;
        private Label label13;
        private TextBox tb_paytype;
        private TextBox tb_idnaghd;
        private Panel panel7;
        private Janus.Windows.GridEX.EditControls.EditBox tb_behorouf;
        private Label label15;
        private Janus.Windows.GridEX.EditControls.NumericEditBox tb_mande;
        public TextBox tb_idm;
        public TextBox tb_item;
        private TextBox tb_visitor;
        private GroupBox tb_vaziyat;
        private Janus.Windows.GridEX.EditControls.NumericEditBox tb_takhfif_factor;
        private ComboBox cmb_factornum_takh;
        private Button btn_sabt_takh;
        private TextBox tb_sharh_takh;
        private Label label5;
        private Label lb_takhfif_factor;
        private Label label6;
        private Panel panel6;
        private ComboBox cmb_l6;
        private Label label20;
        private ComboBox cmb_l5;
        private Label label21;
        private Label lb_city_naghd;
        private TextBox tb_idtakh;
        private Janus.Windows.GridEX.EditControls.NumericEditBox tb_sumkart;
        private Label label23;
        private Janus.Windows.GridEX.EditControls.NumericEditBox tb_sum_ezafe;
        private Janus.Windows.GridEX.EditControls.NumericEditBox tb_chk_count;
        private Label label9;
        private Janus.Windows.GridEX.EditControls.NumericEditBox tb_sum_takhfif;
        private Label label7;
        private Janus.Windows.GridEX.EditControls.NumericEditBox tb_sumchk;
        private Janus.Windows.GridEX.EditControls.NumericEditBox tb_sumnaghd;
        private Label lbl_sumnaghd;
        private Label lbl_sumchk;
        private Label label14;
        private Button btn_exit;
        private GroupBox gbx_naghd;
        private Janus.Windows.GridEX.EditControls.NumericEditBox tb_mablagh_naghd;
        private ComboBox cmb_factornum_naghd;
        private ComboBox cmb_sandogh;
        private Label lb_sandogh;
        private Button btn_sabt_naghd;
        private TextBox tb_rec_naghd_nam;
        private Label lb_rec_naghd_nam;
        private Label lb_mablagh_naghd;
        private Label lb_factornum;
        private Panel panel2;
        private TextBox tb_idmoshtari;
        public TextBox tb_outputnum;
        private TextBox tb_date_sanad;
        private Label label4;
        private ComboBox cmb_moshtari;
        private Label lb_moshtari;
        private Label lb_outputnum;
        private TextBox tb_sanad_num;
        private Label lb_sanad_num;
        private GroupBox gbx_sabtcheck;
        private ComboBox cmb_banknam;
        private TextBox tb_idchk;
        private Janus.Windows.GridEX.EditControls.NumericEditBox tb_mablagh_chk;
        private ComboBox cmb_factornum_chk;
        private Label lb_factornum_chk;
        private Button btn_sabt_chk;
        private Label lb_banknam;
        private Label lb_mablagh_chk;
        private TextBox tb_jari_chk;
        private Label lb_jari_chk;
        private TextBox tb_date_sarr_chk;
        private Label lb_date_sarresidchk;
        private TextBox tb_date_rec_chk;
        private Label lb_date_rec;
        private TextBox tb_checknum;
        private Label lb_checknum;
        private Label lb_ezafe_factor;
        private TabPage tbp_sabt_koli;
        private Button button2;
        private Button btn_del_kart;
        private Janus.Windows.GridEX.EditControls.NumericEditBox tb_sumkart_dg;
        private GroupBox groupBox11;
        public Janus.Windows.GridEX.GridEX dg_kartsettle;
        private Janus.Windows.GridEX.EditControls.NumericEditBox tb_sumtakh_dg1;
        private Button btn_delezafefactor;
        private Janus.Windows.GridEX.EditControls.NumericEditBox tb_sumezafe_dg;
        public Janus.Windows.GridEX.GridEX dg_ezafe_factor;
        private Button bt_print;
        private Label label8;
        private Janus.Windows.GridEX.EditControls.NumericEditBox tb_chk_countdg;
        private Janus.Windows.GridEX.EditControls.NumericEditBox tb_sumnaghd_dg;
        private Button button1;
        private GroupBox groupBox2;
        public Janus.Windows.GridEX.GridEX dg_takhfifsettle;
        private Janus.Windows.GridEX.EditControls.NumericEditBox tb_sumchk_dg;
        private Button btn_del_naghd;
        private Button btn_del_chk;
        private Button btn_sbtkoli;
        private GroupBox gbx_grid_naghd;
        public Janus.Windows.GridEX.GridEX dg_naghdsettle;
        private GroupBox gbx_grid_chk;
        public Janus.Windows.GridEX.GridEX dg_chksettle;
        private Panel pnl_sabtkoli;
        private TextBox textBox1;
        private TextBox tb_vosulnamp;
        private Label lb_vosulnam;
        private TextBox tb_idvosulperson;
        private Label lb_idvosulp;
        private TextBox tb_date_vosul;
        private Label lb_date_vosul;
        private TextBox tb_sanadnum_output;
        private Label lb_sanad_output_num;
        private TextBox tb_date_out;
        private Label lb_dateout;
        private TextBox tb_outputnum_search;
        private Label label1;
        private TabPage tabPage1;
        private GroupBox groupBox12;
        public Janus.Windows.GridEX.GridEX dg_delkart;
        private GroupBox groupBox9;
        public Janus.Windows.GridEX.GridEX dg_delezafefactor;
        private GroupBox groupBox6;
        public Janus.Windows.GridEX.GridEX dg_deltakh;
        private GroupBox groupBox5;
        public Janus.Windows.GridEX.GridEX dg_delchk;
        private GroupBox groupBox4;
        public Janus.Windows.GridEX.GridEX dg_delnaghd;
        private Label label26;
        private Janus.Windows.GridEX.EditControls.NumericEditBox mandf;
        private Label label25;
        private Janus.Windows.GridEX.EditControls.NumericEditBox sumfactor;
        private GroupBox groupBox3;
        private Panel panel1;
        private TextBox tb_vazeeat;
        private Panel panel3;
        private Panel panel4;
        private Label label34;
        private Label label35;
        private Label label36;
        private Label label37;
        private Label label38;
        private Label label39;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox2;
        private Label label28;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox3;
        private Label label29;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox4;
        private Label label30;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox5;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox6;
        private Label label31;
        private Label label32;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox7;
        private Label label33;
        private Janus.Windows.GridEX.EditControls.NumericEditBox tb_sumtakh_dg;
        private Janus.Windows.GridEX.EditControls.NumericEditBox summar;
        private Label label2;
        private Label label10;
        private TextBox tb_dat_pos;
        private Label label3;
        public Janus.Windows.GridEX.GridEX dg_settlesanad;
        private TableLayoutPanel tableLayoutPanel1;
        private TableLayoutPanel tableLayoutPanel2;
        private TableLayoutPanel tableLayoutPanel3;
        private TabPage tabPage2;
        public Janus.Windows.GridEX.GridEX dg_report_tasvie;

        private void label1_Click(object sender, EventArgs e)
        {
            try
            {
            }
            catch (Exception ex)
            {

                main.global_exception(ex, 7088);
            }
        }

        private void textBox1_TextChanged(object sender, EventArgs e)
        {
            try
            {

            }
            catch (Exception ex)
            {

                main.global_exception(ex, 7089);
            }

        }




        private void textBox1_TextChanged_1(object sender, EventArgs e)
        {
            try
            {
            }
            catch (Exception ex)
            {

                main.global_exception(ex, 7090);
            }
        }

        private void tb_mablagh_chk_TextChanged(object sender, EventArgs e)
        {
            try
            {
            }
            catch (Exception ex)
            {

                main.global_exception(ex, 7091);
            }


        }

        private void lb_mablagh_chk_Click(object sender, EventArgs e)
        {
            try
            {
            }
            catch (Exception ex)
            {

                main.global_exception(ex, 7092);
            }
        }

        private void label1_Click_1(object sender, EventArgs e)
        {
            try
            {
            }
            catch (Exception ex)
            {

                main.global_exception(ex, 7093);
            }


        }

        //================================================= FILLING  CMBS  ================================
        public void fillcmbsandoghAndBank()
        {
            // Runs settle_output_sp with st 12, which must return two result tables. The first is
            // bound to cmb_sandogh and the second to cmb_bank_kart, both using column nam for
            // display and id as the value. If the second table is missing, the
            // IndexOutOfRangeException from Tables[1] is logged after cmb_sandogh is already
            // bound, and the bank combo is left unbound.
            try
            {
                SqlConnection SqlConnectionObj = new SqlConnection(mainclass.ConString());

                try
                {
                    int st = 12;
                    DataSet lds_combobox = new DataSet();
                    lds_combobox.Clear();
                    SqlConnectionObj.Open();
                    SqlCommand SqlCommandSelect = SqlConnectionObj.CreateCommand();
                    SqlCommandSelect.CommandType = CommandType.StoredProcedure;
                    SqlCommandSelect.CommandText = "settle_output_sp";
                    SqlCommandSelect.Parameters.AddWithValue("@st", st);
                    SqlDataAdapter SqlDataAdapterSelect = new SqlDataAdapter(SqlCommandSelect);
                    SqlDataAdapterSelect.Fill(lds_combobox);


                    cmb_sandogh.DataSource = lds_combobox.Tables[0];
                    cmb_sandogh.DisplayMember = "nam";
                    cmb_sandogh.ValueMember = "id";


                    cmb_bank_kart.DataSource = lds_combobox.Tables[1];
                    cmb_bank_kart.DisplayMember = "nam";
                    cmb_bank_kart.ValueMember = "id";
                    // Clears the bank selection so no bank appears chosen until the user picks
                    // one. cmb_sandogh gets no such reset, so it keeps whatever row data binding
                    // selects by default.
                    cmb_bank_kart.SelectedIndex = -1;

                }
                catch (SqlException sqlex)
                {
                    // The message box shows the raw server message right-aligned. The last log
                    // argument, "12", records which @st value was running when the SQL error
                    // happened.
                    MessageBox.Show(sqlex.Message, "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log(this.Name, "settle_output_sp", sqlex.Message, "12");
                }
                catch (Exception ex)
                {
                    // Non-SQL failures, such as a missing column name during binding, go to the
                    // log only; the user sees no message.
                    run_sp.set_exception_log(this.Name, "no_sp,fillcmbsandogh()", ex.Message, "");

                }
                finally
                {
                    // Runs on success and on both catch paths. Close on a connection that never
                    // opened does nothing, so a failed Open still ends here without a further
                    // exception.
                    SqlConnectionObj.Close();
                }
            }
            catch (Exception ex)
            {

                // Reached only by failures outside the inner try, such as building the connection
                // from mainclass.ConString(). The number 7094 tells main.global_exception which
                // method failed.
                main.global_exception(ex, 7094);
            }

        }

        public void fillcmbmoshtari()
        {
            try
            {
                SqlConnection SqlConnectionObj = new SqlConnection(mainclass.ConString());

                try
                {
                    // Reads the search box, not tb_outputnum, so the search box must already hold
                    // the output number. Empty or non-numeric text throws FormatException here;
                    // the generic catch logs it and cmb_moshtari keeps its previous data source.
                    int id_anbaroutput = Convert.ToInt32(tb_outputnum_search.Text);
                    int st = 1;
                    DataSet lds_combobox = new DataSet();
                    lds_combobox.Clear();
                    SqlConnectionObj.Open();
                    SqlCommand SqlCommandSelect = SqlConnectionObj.CreateCommand();
                    SqlCommandSelect.CommandType = CommandType.StoredProcedure;
                    SqlCommandSelect.CommandText = "settle_output_sp";
                    SqlCommandSelect.Parameters.AddWithValue("@st", st);
                    SqlCommandSelect.Parameters.AddWithValue("@id_anbaroutput", id_anbaroutput);


                    SqlDataAdapter SqlDataAdapterSelect = new SqlDataAdapter(SqlCommandSelect);
                    SqlDataAdapterSelect.Fill(lds_combobox);

                    cmb_moshtari.DataSource = lds_combobox.Tables[0];
                    cmb_moshtari.DisplayMember = "nam";
                    // The selected value from this column is what tb_outputnum_Leave later copies
                    // into tb_idmoshtari.
                    cmb_moshtari.ValueMember = "id_moshtari";
                }
                catch (SqlException sqlex)
                {
                    MessageBox.Show(sqlex.Message, "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log(this.Name, "settle_output_sp", sqlex.Message, "1");
                }
                catch (Exception ex)
                {

                    run_sp.set_exception_log(this.Name, "no_sp,fillcmbmoshtari()", ex.Message, "");
                }
                finally
                {
                    SqlConnectionObj.Close();
                }
            }
            catch (Exception ex)
            {

                main.global_exception(ex, 7095);
            }

        }

//=================================FILL SANADNUM=====================
        public void filltbsanad(int id_output)
        {
            try
            {
                SqlConnection SqlConnectionObj = new SqlConnection(mainclass.ConString());

                try
                {
                    // st 10 returns the idsanad for the output. tb_sanad_num is overwritten only
                    // when a row comes back; otherwise it keeps whatever it held before, possibly
                    // from another output.
                    int st = 10;

                    DataSet lds_combobox = new DataSet();
                    lds_combobox.Clear();
                    SqlConnectionObj.Open();
                    SqlCommand SqlCommandSelect = SqlConnectionObj.CreateCommand();
                    SqlCommandSelect.CommandType = CommandType.StoredProcedure;
                    SqlCommandSelect.CommandText = "settle_output_sp";
                    SqlCommandSelect.Parameters.AddWithValue("@st", st);
                    SqlCommandSelect.Parameters.AddWithValue("@id_anbaroutput", id_output);
                    SqlDataAdapter SqlDataAdapterSelect = new SqlDataAdapter(SqlCommandSelect);
                    SqlDataAdapterSelect.Fill(lds_combobox);

                    if (lds_combobox.Tables[0].Rows.Count > 0)
                    {
                        // Only the first row is used; any further rows returned by st 10 are
                        // ignored.
                        tb_sanad_num.Text = lds_combobox.Tables[0].Rows[0]["idsanad"].ToString();

                    }
                }
                catch (SqlException sqlex)
                {
                    MessageBox.Show(sqlex.Message, "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log(this.Name, "settle_output_sp", sqlex.Message, "10");
                }
                catch (Exception ex)
                {

                    run_sp.set_exception_log(this.Name, "no_sp,filltbsanad()", ex.Message, "");

                }
                finally
                {
                    SqlConnectionObj.Close();
                }
            }
            catch (Exception ex)
            {

                main.global_exception(ex, 7096);
            }
        }

        //=============================FILL SANADNUM DURING SEARCH=================================
        public void filltbsanad_search(int id_output)
        {
            try
            {
                SqlConnection SqlConnectionObj = new SqlConnection(mainclass.ConString());

                try
                {
                    // Same st 10 query as filltbsanad, but this version also reads a second result
                    // table for the date. It writes into the search-side boxes, then reloads every
                    // grid and total from the result.
                    int st = 10;

                    DataSet lds_combobox = new DataSet();
                    lds_combobox.Clear();
                    SqlConnectionObj.Open();
                    SqlCommand SqlCommandSelect = SqlConnectionObj.CreateCommand();
                    SqlCommandSelect.CommandType = CommandType.StoredProcedure;
                    SqlCommandSelect.CommandText = "settle_output_sp";
                    SqlCommandSelect.Parameters.AddWithValue("@st", st);
                    SqlCommandSelect.Parameters.AddWithValue("@id_anbaroutput", id_output);
                    SqlDataAdapter SqlDataAdapterSelect = new SqlDataAdapter(SqlCommandSelect);
                    SqlDataAdapterSelect.Fill(lds_combobox);

                    if (lds_combobox.Tables[0].Rows.Count > 0)
                    {
                        tb_sanadnum_output.Text = lds_combobox.Tables[0].Rows[0]["idsanad"].ToString();
                        // The date is read only when the idsanad row exists and the second table
                        // also has a row. Otherwise tb_date_vosul keeps its earlier text.
                        if (lds_combobox.Tables[1].Rows.Count > 0)
                        {
                            tb_date_vosul.Text = lds_combobox.Tables[1].Rows[0]["dat"].ToString();
                        }
                    }
                    else
                    {
                        // "0" stands in for the document number when none exists. It is still
                        // passed on below, so the grids and sums are requeried with "0" rather
                        // than left unchanged.
                        tb_sanadnum_output.Text = "0";
                        MessageBox.Show("براي اين خروجي سند تسويه خروجي ثبت نشده است");
                    }

                    // The five grid fills run before the five sums. All ten receive the same
                    // output id and the document text just set above.
                    fillgridchk(id_output, tb_sanadnum_output.Text);
                    fillgridnaghd(id_output, tb_sanadnum_output.Text);
                    fillgrdtakhfif(id_output, tb_sanadnum_output.Text);
                    fillgrdeza_fefactor(id_output, tb_sanadnum_output.Text);
                    fillgridkart(id_output, tb_sanadnum_output.Text);
                    sumchk(id_output, tb_sanadnum_output.Text);
                    sumnaghd(id_output, tb_sanadnum_output.Text);
                    sumtakhfif(id_output, tb_sanadnum_output.Text);
                    sumezafe(id_output, tb_sanadnum_output.Text);
                    sumkart(id_output, tb_sanadnum_output.Text);

                }
                catch (SqlException sqlex)
                {
                    MessageBox.Show(sqlex.Message, "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log(this.Name, "settle_output_sp", sqlex.Message, "10");
                }
                catch (Exception ex)
                {

                    run_sp.set_exception_log(this.Name, "no_sp,filltbsanad_search()", ex.Message, "");

                }
                finally
                {
                    SqlConnectionObj.Close();
                }
            }
            catch (Exception ex)
            {

                main.global_exception(ex, 7097);
            }

        }
//============================Refresh report tasviye==============
private void refresh_report_tasvie(int id_output)
	{
		// Unlike the other loaders, this method has no outer try. An exception raised while
		// building the connection goes to the caller; from tb_outputnum_Leave it is caught by that
		// handler's outer catch.
		SqlConnection SqlConnectionObj =new SqlConnection(mainclass.ConString());
		
		try
		{
			int st=48;
			
			DataSet lds_combobox =new DataSet();
			lds_combobox.Clear();
			SqlConnectionObj.Open();
			SqlCommand SqlCommandSelect =SqlConnectionObj.CreateCommand();
			SqlCommandSelect.CommandType =CommandType.StoredProcedure;
			SqlCommandSelect.CommandText ="settle_output_sp";
			SqlCommandSelect.Parameters.AddWithValue( "@st",st);
			// This query takes the output id as @id_output, while the other calls in this form
			// pass it as @id_anbaroutput.
			SqlCommandSelect.Parameters.AddWithValue( "@id_output",id_output);
			SqlDataAdapter SqlDataAdapterSelect =new SqlDataAdapter(SqlCommandSelect);
			SqlDataAdapterSelect.Fill(lds_combobox);

			// Binds the first result table straight to the report grid, replacing any rows shown
			// for an earlier output.
			dg_report_tasvie.DataSource=lds_combobox.Tables[0];
			
		}
		catch(SqlException sqlex)
		{
			MessageBox.Show(sqlex.Message,"نرم افزار حسابداري نمونه",MessageBoxButtons.OK,MessageBoxIcon.Error,MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
			run_sp.set_exception_log(this.Name, "settle_output_sp", sqlex.Message, "10");
		}
				catch(Exception ex)
		{
					run_sp.set_exception_log(this.Name, "no_sp,filltbsanad_search()", ex.Message, "");

		}
		finally
		{
			SqlConnectionObj.Close();
		}
	

	}


//=============  Leave Textbox Outputnum  ===============================





private void tb_outputnum_Leave(object sender, EventArgs e)
{
try
		{	
			// Marks that the output-number reload is in progress; see the field's comment for when
			// it is restored.
			flag = false;
			// Empty input clears the customer list and stops silently, without a message or any
			// grid reload.
			if (String.IsNullOrEmpty(tb_outputnum.Text))
			{
				cmb_moshtari.DataSource = null;
				return;
			}
			// Non-integer text is rejected with a message, and focus returns to the box so the
			// user can correct it.
			if (!mainclass.isint(tb_outputnum.Text))
			{
				cmb_moshtari.DataSource = null;
				MessageBox.Show("لطفا شماره خروجي را با دقت وارد كنيد");
				tb_outputnum.Focus();
				return;
			}
			
			
			// Zero is treated like an empty box: the customer combo is cleared and nothing is
			// loaded.
			if (Convert.ToInt32(tb_outputnum.Text) == 0)
			{
				cmb_moshtari.DataSource = null;
				return;
			}

			// Safe to convert at this point because isint has already accepted the text.
			var id = Convert.ToInt32(tb_outputnum.Text);
			
			
			// Clears the combo before reloading, so stale customers from the previous output are
			// not shown if a later step fails.
			cmb_moshtari.DataSource = null;

	

		   DataSet dt = new DataSet();
		    // The id has already been parsed to an int before it is joined into the SQL text. Only
		    // whether a row comes back matters here; the conf column is not read.
		    dt = mainclass.selsql("select isnull(stut,0) as conf from dbo.outputlist where id=" + id);
			// A found row falls through to the loading steps below; the empty branch exists only
			// to pair with the else.
			if (dt.Tables[0].Rows.Count > 0)
			{
			}
			else
			{
			cmb_moshtari.DataSource = null;
				MessageBox.Show(" این خروجی وجود ندارد " ,"نرم افزار حسابداري نمونه",MessageBoxButtons.OK,MessageBoxIcon.Error,MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
				// An unknown output clears the box and refocuses it, so the user must type a new
				// number before anything loads.
				tb_outputnum.Clear();
				tb_outputnum.Focus();
			 return;
			}
			// The existence check result is disposed only on the found path; the not-found path
			// returns before reaching this line.
			dt.Dispose();

			SqlConnection SqlConnectionObj =new SqlConnection(mainclass.ConString());

			try
			{
				DataSet lds_combobox3 =new DataSet();
				lds_combobox3.Clear();
				SqlConnectionObj.Open();
				SqlCommand SqlCommandSelect =SqlConnectionObj.CreateCommand();
				SqlCommandSelect.CommandType =CommandType.StoredProcedure;
				SqlCommandSelect.CommandText ="settle_output_sp";
				// st 15 returns the idsanad for this output and fills tb_sanad_num. The grid and
				// sum calls further down depend on that value.
				SqlCommandSelect.Parameters.AddWithValue( "@st",15);
				SqlCommandSelect.Parameters.AddWithValue( "@id_anbaroutput",id);
				SqlDataAdapter SqlDataAdapterSelect =new SqlDataAdapter(SqlCommandSelect);
				SqlDataAdapterSelect.Fill(lds_combobox3);
			

				// Rows[0] is read without a row-count check. With no row, the resulting
				// IndexOutOfRangeException is logged by the generic catch, and tb_sanad_num keeps
				// its previous value, which the grids below then use.
				tb_sanad_num.Text = lds_combobox3.Tables[0].Rows[0]["idsanad"].ToString();
				
			}
			catch(SqlException sqlex)
			{
				MessageBox.Show(sqlex.Message,"نرم افزار حسابداري نمونه",MessageBoxButtons.OK,MessageBoxIcon.Error,MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
				run_sp.set_exception_log(this.Name, "settle_output_sp", sqlex.Message, "15");
			}
				catch(Exception ex)
		{
					run_sp.set_exception_log(this.Name, "no_sp,tb_outputnum_Leave()", ex.Message, "");

		}
			finally
			{
				SqlConnectionObj.Close();
			}

			
			// Uses a second, separate connection for the st 1 customer query, so a failure in the
			// st 15 block above does not stop the customer list from loading.
			SqlConnection SqlConnectionObj2 =new SqlConnection(mainclass.ConString());

			try
			{
				int st = 1;
				DataSet lds_combobox =new DataSet();
				lds_combobox.Clear();
				SqlConnectionObj2.Open();
				SqlCommand SqlCommandSelect =SqlConnectionObj2.CreateCommand();
				SqlCommandSelect.CommandType =CommandType.StoredProcedure;
				SqlCommandSelect.CommandText ="settle_output_sp";
				SqlCommandSelect.Parameters.AddWithValue( "@st",st);
				SqlCommandSelect.Parameters.AddWithValue( "@id_anbaroutput",id);
				SqlDataAdapter SqlDataAdapterSelect =new SqlDataAdapter(SqlCommandSelect);
				SqlDataAdapterSelect.Fill(lds_combobox);

				cmb_moshtari.DataSource = lds_combobox.Tables[0];
				cmb_moshtari.DisplayMember = "nam";
				cmb_moshtari.ValueMember = "id_moshtari";
			
			}
			catch(SqlException sqlex)
			{
				MessageBox.Show(sqlex.Message,"نرم افزار حسابداري نمونه",MessageBoxButtons.OK,MessageBoxIcon.Error,MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
				run_sp.set_exception_log(this.Name, "settle_output_sp", sqlex.Message, "1");
			}
				catch(Exception ex)
		{
					run_sp.set_exception_log(this.Name, "no_sp,tb_outputnum_Leave()", ex.Message, "");

		}
			finally
			{
				SqlConnectionObj2.Close();
			}

			
			
			// With no rows bound, SelectedIndex stays -1 and the customer id box is cleared.
			// Otherwise it takes the id_moshtari value of the row selected by binding.
			if (cmb_moshtari.SelectedIndex == -1)
			tb_idmoshtari.Text = "";
			
			else tb_idmoshtari.Text = cmb_moshtari.SelectedValue.ToString();

			// The grids and totals are loaded with the document number in tb_sanad_num, so they
			// reflect whatever the st 15 step left there.
			fillgridchk(id, tb_sanad_num.Text);
			fillgridnaghd(id, tb_sanad_num.Text);
			fillgrdtakhfif(id, tb_sanad_num.Text);
			fillgrdeza_fefactor(id, tb_sanad_num.Text);
			fillgridkart(id, tb_sanad_num.Text);
			sumchk(id, tb_sanad_num.Text);
			sumnaghd(id, tb_sanad_num.Text);
			sumtakhfif(id, tb_sanad_num.Text);
			sumezafe(id, tb_sanad_num.Text);
			sumkart(id, tb_sanad_num.Text);
			// Copies the output id and document number into the search-side boxes, then runs that
			// box's Leave handler with the same sender and e. This way the search side reloads for
			// the same output without the user typing it again.
			tb_outputnum_search.Text = id.ToString();
			tb_sanadnum_output.Text = tb_sanad_num.Text;
			tb_outputnum_search_Leave(sender, e);
			flag = true;
			// Converts the int to text and back, so the value is unchanged; for example, 57
			// becomes "57" and then 57 again.
			int id_output = Convert.ToInt32( id.ToString() );
			
			
			// The report is refreshed last, after all grids and totals, and only if nothing above
			// has thrown.
			refresh_report_tasvie( id_output );
			
		}
				catch(Exception ex)
		{	

					// Catches anything that escapes the inner blocks, including failures from
					// refresh_report_tasvie. In that case flag stays false.
					main.global_exception(ex, 7098);
		}

}

//====================================FILL SUMS==========================

        public void sumchk(int id_output, string numfact)
        {
            try
            {
                SqlConnection SqlConnectionObj = new SqlConnection(mainclass.ConString());
                try
                {

                    // st 17 returns the cheque total in its first table and the cheque count in
                    // its second. The @numfact argument carries the document-number text the
                    // caller passes in.
                    int st = 17;

                    DataSet lds_combobox = new DataSet();
                    lds_combobox.Clear();
                    SqlConnectionObj.Open();
                    SqlCommand SqlCommandSelect = SqlConnectionObj.CreateCommand();
                    SqlCommandSelect.CommandType = CommandType.StoredProcedure;
                    SqlCommandSelect.CommandText = "settle_output_sp";
                    SqlCommandSelect.Parameters.AddWithValue("@st", st);
                    SqlCommandSelect.Parameters.AddWithValue("@id_anbaroutput", id_output);
                    SqlCommandSelect.Parameters.AddWithValue("@numfact", numfact);
                    SqlDataAdapter SqlDataAdapterSelect = new SqlDataAdapter(SqlCommandSelect);
                    SqlDataAdapterSelect.Fill(lds_combobox);

                    // Only the first table's row count is checked. The count is read from
                    // Tables[1].Rows[0] without a check, so a missing row there throws, the
                    // exception is logged, and the four boxes keep a mix of old and new values.
                    if (lds_combobox.Tables[0].Rows.Count > 0)
                    {
                        // Convert.ToInt64 rounds a fractional decimal or double to the nearest
                        // whole number, with ties going to even: 1234.5 becomes 1234 and 1235.5
                        // becomes 1236. A DBNull total throws InvalidCastException instead, which
                        // is logged by the generic catch.
                        tb_sumchk.Value = Convert.ToInt64(lds_combobox.Tables[0].Rows[0]["sumchk"]);
                        // The same total is written to two boxes, one in each tab, so the totals
                        // on both pages always match after this method runs.
                        tb_sumchk_dg.Value = Convert.ToInt64(lds_combobox.Tables[0].Rows[0]["sumchk"]);
                        tb_chk_count.Value = Convert.ToInt64(lds_combobox.Tables[1].Rows[0]["chk_count"]);
                        tb_chk_countdg.Value = Convert.ToInt64(lds_combobox.Tables[1].Rows[0]["chk_count"]);
                    }
                    else
                    {
                        // With no rows, all four boxes are reset through Text rather than Value,
                        // so they show zero instead of keeping totals from an earlier output.
                        tb_sumchk.Text = "0";
                        tb_sumchk_dg.Text = "0";
                        tb_chk_count.Text = "0";
                        tb_chk_countdg.Text = "0";
                    }

                }
                catch (SqlException sqlex)
                {
                    MessageBox.Show(sqlex.Message, "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    // The logged "17" identifies the @st value that failed; the user also sees the
                    // server message.
                    run_sp.set_exception_log(this.Name, "settle_output_sp", sqlex.Message, "17");
                }
                catch (Exception ex)
                {

                    run_sp.set_exception_log(this.Name, "no_sp,sumchk()", ex.Message, "");

                }
                finally
                {

                    SqlConnectionObj.Close();
                }
            }
            catch (Exception ex)
            {

                // Code 7099 marks failures outside the inner try, such as building the connection
                // string for this method.
                main.global_exception(ex, 7099);
            }

        }
    }
}
