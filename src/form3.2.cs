/*
 * A Windows Forms screen that lists installment sales in one grid and the installments of the
 * selected sale in a second grid, and removes a recorded payment through a two-step delete. Every
 * query goes through the stored procedure form3_sp on one shared connection, with @st choosing the
 * operation: 1 lists sales, 2 lists installments, 3 filters by typed text, 6 and 7 look up a
 * registration number, and 4 and 5 drive the delete. Load fills the sales grid. Pressing Enter on
 * a sales row fills the installment grid, and the delete button later reads that grid's current
 * row. After the delete steps, a voucher is posted through sanad_bed and calcag.derkard2 is
 * called.
 */
using Janus.Windows.GridEX.EditControls;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace CYVELIN
{
	public class form3 : orginal1
	{
		private string sstr;

		/// <summary>
		/// Shared by every query in the form. Each method opens it, fills a table and closes it in
		/// finally, so no query may start while another still holds it open.
		/// </summary>
		private SqlConnection conn = new SqlConnection(mainclass.ConString());

		private Janus.Windows.EditControls.UIGroupBox panel1;

		private Janus.Windows.EditControls.UIGroupBox panel2;

		private Janus.Windows.EditControls.UIGroupBox panel4;

		private EditBox tb_Shomarehsabt;

		private Label label1;

		private Janus.Windows.GridEX.GridEX dg_Ghestbandi;

		private Janus.Windows.EditControls.UIGroupBox panel5;

		private Janus.Windows.EditControls.UIButton uiButton4;

		private Janus.Windows.EditControls.UIButton uiButton5;

		private Label label3;

		private Janus.Windows.EditControls.UIButton uiButton6;

		private Janus.Windows.EditControls.UIButton uiButton7;

		private Janus.Windows.EditControls.UIButton bt_khorooj;

		private Janus.Windows.EditControls.UIButton bt_hazf;

		private Janus.Windows.GridEX.GridEX dg_forusheaghsati;

		private Label label8;

		private bool shiftstate = false;

		private Janus.Windows.EditControls.UIButton btn_help;

		private System.ComponentModel.IContainer components = null;

		public form3()
		{
			this.InitializeComponent();
		}

		/// <summary>
		/// Reloads the sales grid with operation 1, which takes no other parameter. A SqlException
		/// is shown and logged with tag "1". Any other exception is only logged, and the grid keeps
		/// its previous data source.
		/// </summary>
		private void fill_dg_forusheaghsati()
		{
			DataTable dataTable = new DataTable();
			try
			{
				this.conn.Open();
				SqlCommand sqlCommand = this.conn.CreateCommand();
				sqlCommand.CommandType = CommandType.StoredProcedure;
				sqlCommand.CommandText = "form3_sp";
				sqlCommand.Parameters.AddWithValue("@st", 1);
				SqlDataAdapter expr_44 = new SqlDataAdapter(sqlCommand);
				dataTable.Clear();
				expr_44.Fill(dataTable);
				this.dg_forusheaghsati.DataSource = dataTable;
			}
			catch (SqlException ex)
			{
				MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
				run_sp.set_exception_log(this.Name, "form3_sp", ex.Message.setlenformsg(), "1");
			}
			catch (Exception ex2)
			{
				run_sp.set_exception_log(this.Name, "fill_dg_forusheaghsati()", ex2.Message.setlenformsg(), "");
			}
			finally
			{
				this.conn.Close();
			}
		}

		private void fill_dg_Ghestbandi()
		{
			DataTable dataTable = new DataTable();
			// Read before the try block, so a failure to get the current sales row is not handled
			// by the catches below. Operation 2 receives this row's id.
			int aghsatid = Convert.ToInt32(this.dg_forusheaghsati.GetRow().Cells["id"].Value);
			try
			{
				this.conn.Open();
				SqlCommand sqlCommand = this.conn.CreateCommand();
				sqlCommand.CommandType = CommandType.StoredProcedure;
				sqlCommand.CommandText = "form3_sp";
				sqlCommand.Parameters.AddWithValue("@st", 2);
				sqlCommand.Parameters.AddWithValue("@id", aghsatid);
				SqlDataAdapter expr_53 = new SqlDataAdapter(sqlCommand);
				dataTable.Clear();
				expr_53.Fill(dataTable);
				this.dg_Ghestbandi.DataSource = dataTable;
			}
			catch (SqlException ex)
			{
				MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
				run_sp.set_exception_log(this.Name, "form3_sp", ex.Message.setlenformsg(), "2");
			}
			catch (Exception ex2)
			{
				run_sp.set_exception_log(this.Name, "fill_dg_Ghestbandi()", ex2.Message.setlenformsg(), "");
			}
			finally
			{
				this.conn.Close();
			}
		}

		/// <summary>
		/// Applies user settings and the shared form-load handling before the first query fills the
		/// sales grid.
		/// </summary>
		private void ag_Load(object sender, EventArgs e)
		{
			rpti.userset();
			myclass.s.frm_load(this);
			this.fill_dg_forusheaghsati();
		}

		private void ag_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Escape)
			{
				this.Close();
			}
		}

		private void bt_khorooj_Click(object sender, EventArgs e)
		{
			this.Close();
		}

		/// <summary>
		/// Runs after form3_FormClosing has saved the form settings.
		/// </summary>
		private void ag_FormClosed(object sender, FormClosedEventArgs e)
		{
			myclass.s.frm_close(this);
		}

		/// <summary>
		/// Looks up a typed registration number in two round trips: operation 6 checks whether it
		/// exists, then operation 7 loads the matching sales.
		/// </summary>
		private void tb_Shomarehsabt_Leave(object sender, EventArgs e)
		{
			myclass.s.leave(sender);
			DataTable dataTable = new DataTable();
			// Blank or whitespace-only input does nothing, so leaving an empty box is silent.
			if (!string.IsNullOrEmpty(this.tb_Shomarehsabt.Text.Trim()))
			{
				// On non-numeric input, the text is reselected and focus returned, so the user
				// stays in the box to correct it.
				if (!mainclass.IsNumeric(this.tb_Shomarehsabt.Text.Trim(), "", 0, 1))
				{
					MessageBox.Show("این عبارت ارزش عددی ندارد", "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
					this.tb_Shomarehsabt.SelectAll();
					this.tb_Shomarehsabt.Focus();
				}
				else
				{
					// This conversion sits outside any try block.
					int int_id = Convert.ToInt32(this.tb_Shomarehsabt.Text.Trim());
					try
					{
						this.conn.Open();
						SqlCommand sqlCommand = this.conn.CreateCommand();
						sqlCommand.CommandType = CommandType.StoredProcedure;
						sqlCommand.CommandText = "form3_sp";
						sqlCommand.Parameters.AddWithValue("@st", 6);
						sqlCommand.Parameters.AddWithValue("@id", int_id);
						SqlDataAdapter expr_10E = new SqlDataAdapter(sqlCommand);
						dataTable.Clear();
						expr_10E.Fill(dataTable);
					}
					catch (SqlException ex)
					{
						MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
						// Returning here skips operation 7. The finally block still closes the
						// connection.
						run_sp.set_exception_log(this.Name, "form3_sp", ex.Message.setlenformsg(), "6");
						return;
					}
					catch (Exception ex2)
					{
						run_sp.set_exception_log(this.Name, "tb_Shomarehsabt_Leave()", ex2.Message.setlenformsg(), "");
						return;
					}
					finally
					{
						this.conn.Close();
					}
					// Operation 6 is expected to return one row with a count column c. Zero means
					// the number is not registered, so the grid is left unchanged.
					if (Convert.ToInt32(dataTable.Rows[0]["c"]) == 0)
					{
						MessageBox.Show("این شماره تاکنون ثبت نشده است", "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
						return;
					}
					try
					{
						this.conn.Open();
						SqlCommand sqlCommand = this.conn.CreateCommand();
						sqlCommand.CommandType = CommandType.StoredProcedure;
						sqlCommand.CommandText = "form3_sp";
						sqlCommand.Parameters.AddWithValue("@st", 7);
						sqlCommand.Parameters.AddWithValue("@id", int_id);
						SqlDataAdapter expr_24E = new SqlDataAdapter(sqlCommand);
						// The same DataTable is cleared and reused for operation 7 before it
						// becomes the grid's data source.
						dataTable.Clear();
						expr_24E.Fill(dataTable);
						this.dg_forusheaghsati.DataSource = dataTable;
					}
					catch (SqlException ex)
					{
						MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
						run_sp.set_exception_log(this.Name, "form3_sp", ex.Message.setlenformsg(), "7");
					}
					catch (Exception ex2)
					{
						run_sp.set_exception_log(this.Name, "tb_Shomarehsabt_Leave()", ex2.Message.setlenformsg(), "");
					}
					finally
					{
						this.conn.Close();
					}
				}
			}
		}

		private void dg_forusheaghsati_KeyDown(object sender, KeyEventArgs e)
		{
			// Enter loads the installments of the current sales row. The id read here is not used,
			// because fill_dg_Ghestbandi reads the row itself.
			if (e.KeyCode == Keys.Return)
			{
				int id = Convert.ToInt32(this.dg_forusheaghsati.GetRow().Cells["id"].Value);
				this.fill_dg_Ghestbandi();
			}
			// Accepts key codes 48–57 (the main-row digit keys) and anything above 127.
			// KeyCode.ToString() appends the enum name, so the 5 key adds "D5" to sstr, not "5".
			if (Convert.ToInt32(e.KeyCode) > 127 || (Convert.ToInt32(e.KeyCode) > 47 && Convert.ToInt32(e.KeyCode) < 58))
			{
				this.sstr += e.KeyCode.ToString();
				DataTable dataTable = new DataTable();
				try
				{
					this.conn.Open();
					SqlCommand sqlCommand = this.conn.CreateCommand();
					sqlCommand.CommandType = CommandType.StoredProcedure;
					sqlCommand.CommandText = "form3_sp";
					sqlCommand.Parameters.AddWithValue("@st", 3);
					sqlCommand.Parameters.AddWithValue("@sstr", this.sstr);
					SqlDataAdapter expr_98 = new SqlDataAdapter(sqlCommand);
					dataTable.Clear();
					expr_98.Fill(dataTable);
					this.dg_forusheaghsati.DataSource = dataTable;
				}
				catch (SqlException ex)
				{
					MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
					run_sp.set_exception_log(this.Name, "form3_sp", ex.Message.setlenformsg(), "3");
				}
				catch (Exception ex2)
				{
					run_sp.set_exception_log(this.Name, "dg_forusheaghsati_KeyDown()", ex2.Message.setlenformsg(), "");
				}
				finally
				{
					this.conn.Close();
				}
			}
		}

		/// <summary>
		/// Delete flow: confirm, run operation 4 for the selected sale, run operation 5 on the
		/// returned mi, post a voucher from the returned amounts, call derkard2, then refresh both
		/// grids.
		/// </summary>
		private void bt_hazf_Click(object sender, EventArgs e)
		{
			DataTable dataTable = new DataTable();
			// With no selected sales row, the handler returns before asking for confirmation.
			if (Convert.ToInt32(this.dg_forusheaghsati.SelectedItems.Count) <= 0)
			{
				return;
			}
			if (MessageBox.Show("آیا از حذف ثبت موقت پرداخت قسط مطمئن هستید", "نرم افزارحسابداري نمونه", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign) != DialogResult.Yes)
			{
				return;
			}
			// Kept so the same sale can be reselected after the sales grid is reloaded.
			int id = Convert.ToInt32(this.dg_forusheaghsati.GetRow().Cells["id"].Value);
			try
			{
				this.conn.Open();
				SqlCommand sqlCommand = this.conn.CreateCommand();
				sqlCommand.CommandType = CommandType.StoredProcedure;
				sqlCommand.CommandText = "form3_sp";
				sqlCommand.Parameters.AddWithValue("@st", 4);
				sqlCommand.Parameters.AddWithValue("@id", id);
				SqlDataAdapter expr_FD = new SqlDataAdapter(sqlCommand);
				dataTable.Clear();
				expr_FD.Fill(dataTable);
			}
			catch (SqlException ex)
			{
				MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
				run_sp.set_exception_log(this.Name, "form3_sp", ex.Message.setlenformsg(), "4");
				return;
			}
			catch (Exception ex2)
			{
				run_sp.set_exception_log(this.Name, "bt_hazf_Click()", ex2.Message.setlenformsg(), "");
				return;
			}
			finally
			{
				this.conn.Close();
			}
			// An empty result from operation 4 means there is nothing to undo, so the handler
			// stops before any voucher number is taken.
			if (dataTable.Rows.Count == 0)
			{
				MessageBox.Show("هیچ قسطی پرداخت نشده است", "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
				return;
			}
			int new_no = Convert.ToInt32(dataTable.Rows[0]["mi"]);
			// Fetched before operation 5 and passed to sanad_bed as the voucher number nf.
			double nf = run_sp.numf();
			dataTable.Clear();
			try
			{
				this.conn.Open();
				SqlCommand sqlCommand = this.conn.CreateCommand();
				sqlCommand.CommandType = CommandType.StoredProcedure;
				sqlCommand.CommandText = "form3_sp";
				sqlCommand.Parameters.AddWithValue("@st", 5);
				sqlCommand.Parameters.AddWithValue("@id", new_no);
				SqlDataAdapter expr_2F0 = new SqlDataAdapter(sqlCommand);
				dataTable.Clear();
				expr_2F0.Fill(dataTable);
			}
			catch (SqlException ex)
			{
				MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
				run_sp.set_exception_log(this.Name, "form3_sp", ex.Message.setlenformsg(), "5");
				return;
			}
			catch (Exception ex2)
			{
				run_sp.set_exception_log(this.Name, "bt_hazf_Click()", ex2.Message.setlenformsg(), "");
				return;
			}
			finally
			{
				this.conn.Close();
			}
			// Operation 5 must return one row carrying par_pay, mab, mainmab and sharh. Without
			// it, no voucher is posted.
			if (dataTable.Rows.Count == 0)
			{
				MessageBox.Show("ایراد در حذف", "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
				return;
			}
			int bedt = Convert.ToInt32(dataTable.Rows[0]["par_pay"]);
			decimal mabt = Convert.ToDecimal(dataTable.Rows[0]["mab"]);
			decimal mainmabt = Convert.ToDecimal(dataTable.Rows[0]["mainmab"]);
			string sht = Convert.ToString(dataTable.Rows[0]["sharh"]);
			// sanad_bed shows its own failure messages and returns nothing, so the steps below run
			// whether or not the voucher was posted.
			this.sanad_bed(nf, bedt, sht, mabt, mainmabt);
			// Depends on the installment grid having a current row, which exists only after Enter
			// was pressed on a sale or after an earlier refresh.
			int id2 = Convert.ToInt32(this.dg_Ghestbandi.GetRow().Cells["id"].Value);
			calcag.derkard2(id2);
			MessageBox.Show("حذف شد", "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
			// Order matters here: reload the sales grid, then Find the saved id so it becomes
			// current again, and only then reload the installments for that row.
			this.fill_dg_forusheaghsati();
			this.dg_forusheaghsati.Find(this.dg_forusheaghsati.RootTable.Columns["id"], Janus.Windows.GridEX.ConditionOperator.Equal, id, 0, 1);
			this.fill_dg_Ghestbandi();
		}

		/// <summary>
		/// Builds the full argument list for run_sp.sanade_bed_sp. Amounts come from the caller,
		/// and description texts come from the current rows of both grids.
		/// </summary>
		private void sanad_bed(double nf, int bedt, string sht, decimal mabt, decimal mainmabt)
		{
			// nf is truncated to long for the voucher number and also passed as text in mandeh_n.
			long sanad = Convert.ToInt64(nf);
			decimal sed = bedt;
			decimal bed = bedt;
			DateTime now = DateTime.Now;
			DateTime date = now.Date;
			int efname = 3;
			// Reads the sharh cell of the current installment row, so that grid must have a
			// current row with a non-null value.
			string sharh = " پرداخت نقدي به  سيستم فروش اقساطي  بابت بازگشت  " + sht + " " + this.dg_Ghestbandi.GetRow().Cells["sharh"].Value.ToString();
			int kolhesab = 0;
			string mandeh_n = nf.ToString();
			decimal mandeh_d = bedt;
			decimal mandeh_a = 0;
			// Scales the difference between mab and mainmab by the share par_pay forms of mab. For
			// example, mab 1200, mainmab 1000 and par_pay 300 give 200 × 0.25 = 50. A mab of zero
			// makes this decimal division throw.
			decimal mandeh2_n = (mabt - mainmabt) * ((decimal)bedt / mabt);
			decimal mandeh2_d = 0;
			// The same value feeds both mandeh2_a and soldalin_a. mandeh2_n itself is not among
			// the arguments passed below.
			decimal mandeh2_a = mandeh2_n;
			decimal soldalin_n = 0;
			decimal soldalin_d = bedt;
			decimal soldalin_a = mandeh2_n;
			decimal takhfif1_n = 0;
			int takhfif_aff = 0;
			int takhfif2_aff = 100;
			int takhfif_aff1 = 0;
			int takhfif_aff2 = 0;
			string sharhsanad = "برداشت وجه از صندوق بابت ثبت موقت شماره " + nf.ToString() + " پرداخت شده به سيستم اقساطي   بابت بازگشت " + sht + this.dg_Ghestbandi.GetRow().Cells["sharh"].Value.ToString();
			// sharhsanad reaches the call only through sharhmoien and sharhtafsili1.
			string sharhmoien = sharhsanad;
			string sharhtafsili1 = sharhsanad;
			string sharhtafsili2 = "زيان حاصل از برگشت اقساط " + this.dg_forusheaghsati.GetRow().Cells["sharh"].Value;
			string sharhtafsili3 = "  بازگشت قسط   از  " + this.dg_forusheaghsati.GetRow().Cells["sharh"].Value;
			int bed_sanadasli = 0;
			string no_faktora = " ";
			int parvande_id = 0;
			int username_n = rpti.curuserid();
			string username_c = rpti.curusernam();
			int temp_sanad = 0;
			int id_ersal = 0;
			int kol_hesab_tafsili_id = 2;
			int kol_ccno1 = 38;
			int ccno1 = 17;
			int kol_ccno2 = 39;
			int kol_hesab_tafsili_id1 = 2;
			int kol_ccno3 = 42;
			int ccno2 = 17;
			int kol_ccno4 = 43;
			int voroodi = 0;
			int sanadrooz = 0;
			decimal normalmab = 0m;
			string aghsaat_shomare_aghsat = "";
			long aghsaat_shomare_saanad = 0L;
			int aghsaat_mablagh_pishpardakht = 0;
			int aghsaat_bedehkar = 0;
			bool aghsaat_felagh_sanad_paayan = false;
			bool aghsaat_felagh_sanad_ghesti = false;
			int sanaddaeiemohlat = 0;
			int idpc_shora = 0;
			// readidpc1 must succeed and supply idpc_shora. Otherwise the user is told the
			// operation is not possible and nothing is posted.
			if (!run_sp.readidpc1(out idpc_shora))
			{
				MessageBox.Show("انجام عمليات امكان پذير نمي باشد", "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
				return;
			}
			// Arguments are positional, so their order must match sanade_bed_sp exactly. A false
			// result only shows a message and is not reported to bt_hazf_Click.
			if (!run_sp.sanade_bed_sp(sanad, sed, bed, date, efname, sharh, kolhesab, mandeh_n, mandeh_d, mandeh_a, mandeh2_d, mandeh2_a, soldalin_n, soldalin_d, soldalin_a, takhfif1_n, takhfif_aff, takhfif2_aff, takhfif_aff1, takhfif_aff2, sharhmoien, sharhtafsili1, sharhtafsili2, sharhtafsili3, bed_sanadasli, no_faktora, parvande_id, username_n, username_c, temp_sanad, id_ersal, kol_hesab_tafsili_id, kol_ccno1, ccno1, kol_ccno2, kol_hesab_tafsili_id1, kol_ccno3, ccno2, kol_ccno4, voroodi, sanadrooz, normalmab, aghsaat_shomare_aghsat, aghsaat_shomare_saanad, aghsaat_mablagh_pishpardakht, aghsaat_bedehkar, sanaddaeiemohlat, aghsaat_felagh_sanad_paayan, aghsaat_felagh_sanad_ghesti, idpc_shora))
			{
				MessageBox.Show("انجام عمليات با شكست مواجه شد", "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
			}
		}

		private void form3_FormClosing(object sender, FormClosingEventArgs e)
		{
			// Saves form settings while closing; frm_close then runs in FormClosed.
			myclass.s.save_form_setting(this);
		}

		private void tb_Shomarehsabt_Enter(object sender, EventArgs e)
		{
			myclass.s.enter(sender);
		}

		private void btn_help_Click(object sender, EventArgs e)
		{
			helpsaba.show(this);
		}

		private void form3_Resize(object sender, EventArgs e)
		{
			base.ResumeLayout();
		}

		/// <summary>
		/// Disposes designer components only when called from Dispose(), then lets the base form
		/// release the rest.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Both grids take their column layouts from resource strings, and grid cells are not
		/// editable. Event wiring here ties the grid KeyDown, the text box Enter and Leave, the
		/// button clicks and the form Load, Closing, Closed, Resize and KeyDown to the handlers
		/// above.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(CYVELIN.form3));
			Janus.Windows.GridEX.GridEXLayout gridEXLayout = new Janus.Windows.GridEX.GridEXLayout();
			Janus.Windows.GridEX.GridEXLayout gridEXLayout2 = new Janus.Windows.GridEX.GridEXLayout();
			this.panel1 = new Janus.Windows.EditControls.UIGroupBox();
			this.dg_forusheaghsati = new Janus.Windows.GridEX.GridEX();
			this.label8 = new Label();
			this.tb_Shomarehsabt = new EditBox();
			this.label1 = new Label();
			this.panel2 = new Janus.Windows.EditControls.UIGroupBox();
			this.dg_Ghestbandi = new Janus.Windows.GridEX.GridEX();
			this.panel4 = new Janus.Windows.EditControls.UIGroupBox();
			this.btn_help = new Janus.Windows.EditControls.UIButton();
			this.panel5 = new Janus.Windows.EditControls.UIGroupBox();
			this.uiButton4 = new Janus.Windows.EditControls.UIButton();
			this.uiButton5 = new Janus.Windows.EditControls.UIButton();
			this.label3 = new Label();
			this.uiButton6 = new Janus.Windows.EditControls.UIButton();
			this.uiButton7 = new Janus.Windows.EditControls.UIButton();
			this.bt_khorooj = new Janus.Windows.EditControls.UIButton();
			this.bt_hazf = new Janus.Windows.EditControls.UIButton();
			this.panel1.BeginInit();
			this.panel1.SuspendLayout();
			this.dg_forusheaghsati.BeginInit();
			this.panel2.BeginInit();
			this.panel2.SuspendLayout();
			this.dg_Ghestbandi.BeginInit();
			this.panel4.BeginInit();
			this.panel4.SuspendLayout();
			this.panel5.BeginInit();
			this.panel5.SuspendLayout();
			base.SuspendLayout();
			this.panel1.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
			this.panel1.Controls.Add(this.dg_forusheaghsati);
			this.panel1.Controls.Add(this.label8);
			this.panel1.Controls.Add(this.tb_Shomarehsabt);
			this.panel1.Controls.Add(this.label1);
			this.panel1.Location = new Point(0, 2);
			this.panel1.Name = "panel1";
			this.panel1.Size = new Size(790, 278);
			this.panel1.TabIndex = 0;
			this.dg_forusheaghsati.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
			this.dg_forusheaghsati.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
			this.dg_forusheaghsati.ColumnAutoResize = true;
			gridEXLayout.LayoutString = (string)componentResourceManager.GetObject("dg_forusheaghsati_DesignTimeLayout.LayoutString");
			this.dg_forusheaghsati.DesignTimeLayout = gridEXLayout;
			this.dg_forusheaghsati.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.MoveToNextField;
			this.dg_forusheaghsati.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
			this.dg_forusheaghsati.Font = new Font("Tahoma", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 178);
			this.dg_forusheaghsati.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
			this.dg_forusheaghsati.GroupByBoxVisible = false;
			this.dg_forusheaghsati.Location = new Point(6, 66);
			this.dg_forusheaghsati.Name = "dg_forusheaghsati";
			this.dg_forusheaghsati.RightToLeft = RightToLeft.Yes;
			this.dg_forusheaghsati.Size = new Size(773, 206);
			this.dg_forusheaghsati.TabIndex = 4;
			this.dg_forusheaghsati.Tag = "label8";
			this.dg_forusheaghsati.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
			this.dg_forusheaghsati.KeyDown += new KeyEventHandler(this.dg_forusheaghsati_KeyDown);
			this.label8.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
			this.label8.AutoSize = true;
			this.label8.Location = new Point(691, 41);
			this.label8.Name = "label8";
			this.label8.RightToLeft = RightToLeft.Yes;
			this.label8.Size = new Size(90, 14);
			this.label8.TabIndex = 3;
			this.label8.Text = "فروش اقساطی:";
			this.tb_Shomarehsabt.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
			this.tb_Shomarehsabt.BorderStyle = Janus.Windows.GridEX.BorderStyle.FixedSingleTrans;
			this.tb_Shomarehsabt.Location = new Point(424, 9);
			this.tb_Shomarehsabt.Name = "tb_Shomarehsabt";
			this.tb_Shomarehsabt.Size = new Size(185, 22);
			this.tb_Shomarehsabt.TabIndex = 2;
			this.tb_Shomarehsabt.Tag = "label1,se";
			this.tb_Shomarehsabt.Leave += new EventHandler(this.tb_Shomarehsabt_Leave);
			this.tb_Shomarehsabt.Enter += new EventHandler(this.tb_Shomarehsabt_Enter);
			this.label1.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
			this.label1.AutoSize = true;
			this.label1.Location = new Point(627, 13);
			this.label1.Name = "label1";
			this.label1.Size = new Size(154, 14);
			this.label1.TabIndex = 1;
			this.label1.Text = "جستجو بر اساس شماره ثبت";
			this.panel2.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
			this.panel2.Controls.Add(this.dg_Ghestbandi);
			this.panel2.Location = new Point(2, 281);
			this.panel2.Name = "panel2";
			this.panel2.Size = new Size(788, 194);
			this.panel2.TabIndex = 1;
			this.dg_Ghestbandi.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
			this.dg_Ghestbandi.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
			gridEXLayout2.LayoutString = (string)componentResourceManager.GetObject("dg_Ghestbandi_DesignTimeLayout.LayoutString");
			this.dg_Ghestbandi.DesignTimeLayout = gridEXLayout2;
			this.dg_Ghestbandi.Font = new Font("Tahoma", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 178);
			this.dg_Ghestbandi.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
			this.dg_Ghestbandi.GroupByBoxVisible = false;
			this.dg_Ghestbandi.Location = new Point(5, 3);
			this.dg_Ghestbandi.Name = "dg_Ghestbandi";
			this.dg_Ghestbandi.Size = new Size(779, 184);
			this.dg_Ghestbandi.TabIndex = 3;
			this.dg_Ghestbandi.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
			this.panel4.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
			this.panel4.Controls.Add(this.btn_help);
			this.panel4.Controls.Add(this.panel5);
			this.panel4.Controls.Add(this.bt_khorooj);
			this.panel4.Controls.Add(this.bt_hazf);
			this.panel4.Location = new Point(4, 481);
			this.panel4.Name = "panel4";
			this.panel4.Size = new Size(787, 81);
			this.panel4.TabIndex = 3;
			this.btn_help.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left);
			this.btn_help.FlatBorderColor = SystemColors.ControlDark;
			this.btn_help.Font = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.btn_help.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
			this.btn_help.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
			this.btn_help.Location = new Point(8, 16);
			this.btn_help.Name = "btn_help";
			this.btn_help.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
			this.btn_help.Office2007CustomColor = Color.SteelBlue;
			this.btn_help.ShowFocusRectangle = false;
			this.btn_help.Size = new Size(60, 60);
			this.btn_help.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
			this.btn_help.TabIndex = 63;
			this.btn_help.Tag = "help";
			this.btn_help.Text = "راهنما";
			this.btn_help.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
			this.btn_help.Click += new EventHandler(this.btn_help_Click);
			this.panel5.Controls.Add(this.uiButton4);
			this.panel5.Controls.Add(this.uiButton5);
			this.panel5.Controls.Add(this.label3);
			this.panel5.Controls.Add(this.uiButton6);
			this.panel5.Controls.Add(this.uiButton7);
			this.panel5.Location = new Point(-342, 501);
			this.panel5.Name = "panel5";
			this.panel5.Size = new Size(785, 63);
			this.panel5.TabIndex = 6;
			this.uiButton4.Font = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, 178);
			this.uiButton4.Location = new Point(696, 5);
			this.uiButton4.Name = "uiButton4";
			this.uiButton4.Size = new Size(76, 30);
			this.uiButton4.TabIndex = 2;
			this.uiButton4.Text = "انصراف";
			this.uiButton4.VisualStyle = Janus.Windows.UI.VisualStyle.TwoTone;
			this.uiButton5.Font = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, 178);
			this.uiButton5.Location = new Point(620, 5);
			this.uiButton5.Name = "uiButton5";
			this.uiButton5.Size = new Size(76, 30);
			this.uiButton5.TabIndex = 2;
			this.uiButton5.Text = "انصراف";
			this.uiButton5.VisualStyle = Janus.Windows.UI.VisualStyle.TwoTone;
			this.label3.AutoSize = true;
			this.label3.ForeColor = Color.Red;
			this.label3.Location = new Point(707, 42);
			this.label3.Name = "label3";
			this.label3.Size = new Size(72, 14);
			this.label3.TabIndex = 1;
			this.label3.Text = "تغییر شرح f2";
			this.uiButton6.Font = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, 178);
			this.uiButton6.Location = new Point(544, 5);
			this.uiButton6.Name = "uiButton6";
			this.uiButton6.Size = new Size(76, 30);
			this.uiButton6.TabIndex = 2;
			this.uiButton6.Text = "انصراف";
			this.uiButton6.VisualStyle = Janus.Windows.UI.VisualStyle.TwoTone;
			this.uiButton7.Font = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, 178);
			this.uiButton7.Location = new Point(468, 5);
			this.uiButton7.Name = "uiButton7";
			this.uiButton7.Size = new Size(76, 30);
			this.uiButton7.TabIndex = 2;
			this.uiButton7.Text = "انصراف";
			this.uiButton7.VisualStyle = Janus.Windows.UI.VisualStyle.TwoTone;
			this.bt_khorooj.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
			this.bt_khorooj.Font = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, 178);
			this.bt_khorooj.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
			this.bt_khorooj.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
			this.bt_khorooj.Location = new Point(662, 16);
			this.bt_khorooj.Name = "bt_khorooj";
			this.bt_khorooj.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
			this.bt_khorooj.Office2007CustomColor = Color.SteelBlue;
			this.bt_khorooj.Size = new Size(60, 60);
			this.bt_khorooj.TabIndex = 2;
			this.bt_khorooj.Tag = "ex";
			this.bt_khorooj.Text = "خروج";
			this.bt_khorooj.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
			this.bt_khorooj.Click += new EventHandler(this.bt_khorooj_Click);
			this.bt_hazf.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
			this.bt_hazf.Font = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, 178);
			this.bt_hazf.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
			this.bt_hazf.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
			this.bt_hazf.Location = new Point(722, 16);
			this.bt_hazf.Name = "bt_hazf";
			this.bt_hazf.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
			this.bt_hazf.Office2007CustomColor = Color.SteelBlue;
			this.bt_hazf.Size = new Size(60, 60);
			this.bt_hazf.TabIndex = 2;
			this.bt_hazf.Tag = "de";
			this.bt_hazf.Text = "حذف";
			this.bt_hazf.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
			this.bt_hazf.Click += new EventHandler(this.bt_hazf_Click);
			base.AutoScaleDimensions = new System.Drawing.SizeF(7f, 14f);
			base.AutoScaleMode = AutoScaleMode.Font;
			this.BackColor = Color.WhiteSmoke;
			base.ClientSize = new Size(792, 566);
			base.Controls.Add(this.panel4);
			base.Controls.Add(this.panel2);
			base.Controls.Add(this.panel1);
			this.Font = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, 178);
			base.Name = "form3";
			this.Text = "حذف اقساط";
			base.Load += new EventHandler(this.ag_Load);
			base.FormClosed += new FormClosedEventHandler(this.ag_FormClosed);
			base.FormClosing += new FormClosingEventHandler(this.form3_FormClosing);
			base.Resize += new EventHandler(this.form3_Resize);
			base.KeyDown += new KeyEventHandler(this.ag_KeyDown);
			this.panel1.EndInit();
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			this.dg_forusheaghsati.EndInit();
			this.panel2.EndInit();
			this.panel2.ResumeLayout(false);
			this.dg_Ghestbandi.EndInit();
			this.panel4.EndInit();
			this.panel4.ResumeLayout(false);
			this.panel5.EndInit();
			this.panel5.ResumeLayout(false);
			this.panel5.PerformLayout();
			base.ResumeLayout(false);
		}
	}
}
