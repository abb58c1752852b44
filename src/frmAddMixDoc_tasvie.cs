/*
 * Builds one new row of a settlement document from a pick-list of accounts and adds it to the
 * settlement list form already open. The grid is filled by tasvie_sandogh_sp state 11 and filtered
 * by the typed text in sstr. Picking a row, with Enter or by leaving the grid, runs set_sarfasl,
 * which stores the account ids and turns the input fields on or off. The save path in
 * btn_Add_Click checks the entered data and calls sabt (state 13). It then refreshes the open
 * frm_tasvie_sandogh and resets the inputs. get_bed_bas (state 14) pre-fills the debit or credit
 * box with the current remaining amount, at load and after every save, so an account must be
 * picked before any save is accepted.
 */
using CYVELIN.Properties;
using Janus.Windows.GridEX;
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
namespace CYVELIN
{
	public class frmAddMixDoc_tasvie : orginal1
	{
		private DataSet dstmp = new DataSet();

		/// <summary>
		/// Read only by the grid's selection handler, which looks up the kol and obdato
		/// descriptions for the highlighted row.
		/// </summary>
		private AccessToDB db = new AccessToDB();

		/// <summary>
		/// Search text built up from the keys typed in the grid. refresh_dg_sarfasl_newsanad wraps
		/// it in % signs for a contains-style match. The Left key and a successful save both clear
		/// it.
		/// </summary>
		public string sstr = "";

		private frm_tasvie_sandogh sanadInstance;

		private int iduser;

		/// <summary>
		/// The three ids come from the tafseal record that set_sarfasl loads. They stay 0 until a
		/// grid row is picked, and btn_Add_Click refuses to save while idkol_dg is 0.
		/// </summary>
		private int idkol_dg = 0;

		private int idmoin_dg = 0;

		public int idtafseal_dg = 0;

		/// <summary>
		/// Name column of the picked tafseal record, copied by set_sarfasl.
		/// </summary>
		private string tafsealnam_dg = "";

		public bool editStatus = false;

		private int selectedId = 0;

		/// <summary>
		/// Hidden by the designer. set_sarfasl fills it with the tafseal's currency price, or "0"
		/// when no tafseal id is set.
		/// </summary>
		private TextBox tb_monprice;

		private Label label30;

		private ComboBox mcb_visitor;

		private Label label3;

		private Label label21;

		private ComboBox cmb_l6;

		private Label label20;

		private ComboBox cmb_l5;

		private TextBox tb_sharh;

		private Label label7;

		private GroupBox groupBox1;

		private GroupBox gb_Visitor;

		private GroupBox groupBox3;

		private TextBox tb_dat2;

		private TextBox tb_shhesab;

		private TextBox tb_serialchk;

		private TextBox tb_bank;

		private ComboBox cb_bank;

		private Label label14;

		private Label label13;

		private Label label12;

		private Label label11;

		private Label label10;

		/// <summary>
		/// Hidden two-item combo whose index set_sarfasl sets to 0 or 1 according to the account.
		/// </summary>
		private ComboBox cb_amaliat;

		private Label label6;

		/// <summary>
		/// Hidden box that mirrors the search pattern, with % signs, sent for the current filter.
		/// </summary>
		private TextBox tb_search;

		/// <summary>
		/// The debit and credit boxes accept only digits and backspace while typing. Thousands
		/// separators are inserted by num_format on every text change.
		/// </summary>
		private TextBox ntb_bed;

		private Label label9;

		private Label label8;

		private TextBox ntb_bas;

		public GridEX dg_sarfasl_newsanad_tasvie;

		/// <summary>
		/// Track bar that sets the form's opacity. It starts at 100, which is fully opaque.
		/// </summary>
		private Janus.Windows.EditControls.UITrackBar uit;

		private Label lbl_kol;

		private Label label1;

		private Label lbl_obdato;

		private Label label4;

		private GroupBox groupBox2;

		private Janus.Windows.EditControls.UIButton bt_sabt;

		private Janus.Windows.EditControls.UIButton bt_tmpexit;

		private Label label2;

		private Janus.Windows.EditControls.UIButton btn_help;

		public Janus.Windows.GridEX.EditControls.EditBox tb_idcast;

		private IContainer components = null;

		/// <summary>
		/// Only stores the caller and the user id. All data loading waits for the Load event.
		/// </summary>
		public frmAddMixDoc_tasvie(frm_tasvie_sandogh sanad, int idu)
		{
			this.sanadInstance = sanad;
			this.iduser = idu;
			this.InitializeComponent();
		}

		/// <summary>
		/// Fills the bank combo from newsanad_sp state 6, showing the "nam" column and using "id"
		/// as the value. A SqlException is shown and logged. If the fill failed, the dataset has no
		/// table, so reading Tables[0] throws and the outer handler reports it with code 9547.
		/// </summary>
		private void bank_select()
		{
			try
			{
				SqlConnection sqlConnection = new SqlConnection(mainclass.ConString());
				DataSet dataSet = new DataSet();
				try
				{
					sqlConnection.Open();
					SqlCommand sqlCommand = sqlConnection.CreateCommand();
					sqlCommand.CommandText = "newsanad_sp";
					sqlCommand.CommandTimeout = 15000;
					sqlCommand.CommandType = CommandType.StoredProcedure;
					sqlCommand.Parameters.AddWithValue("@st", 6);
					new SqlDataAdapter(sqlCommand).Fill(dataSet);
				}
				catch (SqlException ex)
				{
					MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
					run_sp.set_exception_log(this.Name, "newsanad_sp", extention.setlenformsg(ex.Message), "6");
				}
				catch (Exception ex2)
				{
					run_sp.set_exception_log(this.Name, "no_sp,bank_select()", extention.setlenformsg(ex2.Message), "");
				}
				finally
				{
					sqlConnection.Close();
				}
				this.cb_bank.DataSource = dataSet.Tables[0];
				this.cb_bank.DisplayMember = "nam";
				this.cb_bank.ValueMember = "id";
				dataSet.Dispose();
				// Binding a data source selects the first bank, so the selection is cleared to
				// start with no bank chosen.
				this.cb_bank.SelectedIndex = -1;
			}
			catch (Exception ex3)
			{
				main.global_exception(ex3, 9547);
			}
		}

		/// <summary>
		/// Reloads the account grid from tasvie_sandogh_sp state 11. The field sstr goes through
		/// mainclass.uch and is wrapped in % signs, so a typed "ab" is sent as "%ab%". This method
		/// has no outer handler, so an error from reading Tables[0] after a failed fill reaches the
		/// caller. All callers catch it.
		/// </summary>
		public void refresh_dg_sarfasl_newsanad()
		{
			SqlConnection sqlConnection = new SqlConnection(mainclass.ConString());
			DataSet dataSet = new DataSet();
			try
			{
				// The local sstr shadows the field of the same name. Only this local, with its %
				// signs, is passed to the procedure.
				string sstr = "%" + mainclass.uch(this.sstr) + "%";
				sqlConnection.Open();
				SqlCommand sqlCommand = sqlConnection.CreateCommand();
				sqlCommand.CommandText = "tasvie_sandogh_sp";
				sqlCommand.CommandTimeout = 15000;
				sqlCommand.CommandType = CommandType.StoredProcedure;
				sqlCommand.Parameters.AddWithValue("@st", 11);
				sqlCommand.Parameters.AddWithValue("@sstr", sstr);
				new SqlDataAdapter(sqlCommand).Fill(dataSet);
			}
			catch (SqlException ex)
			{
				MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
				run_sp.set_exception_log(this.Name, "tasvie_sandogh_sp", extention.setlenformsg(ex.Message), "6");
			}
			catch (Exception ex2)
			{
				run_sp.set_exception_log(this.Name, "no_sp,refresh_dg_serfasl_newsanas", extention.setlenformsg(ex2.Message), "");
			}
			finally
			{
				sqlConnection.Close();
			}
			this.dg_sarfasl_newsanad_tasvie.DataSource = dataSet.Tables[0];
			this.dg_sarfasl_newsanad_tasvie.Refresh();
		}

		/// <summary>
		/// Loads the level5 and level6 lists, each limited to rows with stut=0 and sorted by
		/// levelnam, into the two level combos. Display and value members are set before the data
		/// source here. Load clears the resulting first-item selection afterwards.
		/// </summary>
		private void fill_levels()
		{
			try
			{
				DataSet dataSet = mainclass.selsql("select * from level5 where stut=0 order by levelnam");
				DataSet dataSet2 = mainclass.selsql("select * from level6 where stut=0 order by levelnam");
				this.cmb_l5.DisplayMember = "levelnam";
				this.cmb_l5.ValueMember = "id";
				this.cmb_l5.DataSource = dataSet.Tables[0];
				this.cmb_l6.DisplayMember = "levelnam";
				this.cmb_l6.ValueMember = "id";
				this.cmb_l6.DataSource = dataSet2.Tables[0];
				dataSet.Dispose();
				dataSet2.Dispose();
			}
			catch (Exception ex)
			{
				main.global_exception(ex, 9550);
			}
		}

		/// <summary>
		/// Binds the visitor combo to the rows returned by run_sp.sel_visitor_newsanad for state
		/// 17.
		/// </summary>
		private void visitor_select()
		{
			try
			{
				int st = 17;
				DataSet dataSet = new DataSet();
				dataSet = run_sp.sel_visitor_newsanad(st);
				this.mcb_visitor.DataSource = dataSet.Tables[0];
				this.mcb_visitor.ValueMember = "id";
				this.mcb_visitor.DisplayMember = "nam";
				dataSet.Dispose();
			}
			catch (Exception ex)
			{
				main.global_exception(ex, 9551);
			}
		}

		/// <summary>
		/// The order matters. The grid and the combos are filled first. Their automatic first-item
		/// selections are then cleared, and cb_amaliat is set to its first item. The shared form
		/// and user settings are applied, with the saved grid layout only when
		/// globalvarable.grid_setting is on. Last, get_bed_bas puts the current remaining amount
		/// into the debit or credit box before focus goes to the grid.
		/// </summary>
		private void frmAddMixDoc_Load(object sender, EventArgs e)
		{
			try
			{
				this.refresh_dg_sarfasl_newsanad();
				this.fill_levels();
				this.visitor_select();
				this.bank_select();
				this.mcb_visitor.SelectedIndex = -1;
				this.cmb_l5.SelectedIndex = -1;
				this.cmb_l6.SelectedIndex = -1;
				if (this.cb_amaliat.Items.Count > 0)
				{
					this.cb_amaliat.SelectedIndex = 0;
				}
				myclass.s.frm_load(this);
				this.rpti.userset();
				if (globalvarable.grid_setting)
				{
					this.dg_sarfasl_newsanad_tasvie.LoadComponentSettings();
				}
				this.get_bed_bas();
				this.dg_sarfasl_newsanad_tasvie.Focus();
			}
			catch (Exception ex)
			{
				main.global_exception(ex, 9552);
			}
		}

		/// <summary>
		/// Called when a grid row is chosen. It loads the tafseal record whose id equals the
		/// current row's id and copies its idkol, idmoin, id and nam into the fields btn_Add_Click
		/// reads. If no table or no row comes back, it shows a message and closes the whole form.
		/// </summary>
		private void set_sarfasl()
		{
			DataSet dataSet = new DataSet();
			dataSet = mainclass.selsql("select * from tafseal where id=" + this.dg_sarfasl_newsanad_tasvie.GetRow().Cells["id"].Value.ToString());
			if (dataSet.Tables.Count == 0)
			{
				MessageBox.Show("رکورد اطلاعات پیدا نشد");
				base.Close();
				return;
			}
			if (dataSet.Tables[0].Rows.Count == 0)
			{
				MessageBox.Show("رکورد اطلاعات پیدا نشد");
				base.Close();
				return;
			}
			try
			{
				this.idkol_dg = Convert.ToInt32(dataSet.Tables[0].Rows[0]["idkol"].ToString());
				this.idmoin_dg = Convert.ToInt32(dataSet.Tables[0].Rows[0]["idmoin"].ToString());
				this.idtafseal_dg = Convert.ToInt32(dataSet.Tables[0].Rows[0]["id"].ToString());
				this.tafsealnam_dg = dataSet.Tables[0].Rows[0]["nam"].ToString();
				// Accounts for which cod_obdato_relation(idmoin_dg, 30) holds, and the tafseal
				// returned by id_taf_chk_dar, take the cheque path. The cheque fields open and
				// cb_amaliat moves to its second item. cb_amaliat has exactly two items, so index
				// 1 always exists.
				if (run_sp.cod_obdato_relation(this.idmoin_dg, 30) || this.idtafseal_dg == run_sp.id_taf_chk_dar())
				{
					this.tb_shhesab.Enabled = true;
					this.tb_dat2.Enabled = true;
					this.tb_serialchk.Enabled = true;
					this.cb_amaliat.SelectedIndex = 1;
					this.tb_idcast.Enabled = true;
				}
				else
				{
					this.tb_shhesab.Enabled = false;
					this.tb_dat2.Enabled = false;
					this.tb_serialchk.Enabled = false;
					this.cb_amaliat.SelectedIndex = 0;
					this.tb_idcast.Enabled = false;
				}
				// For the tafseal returned by id_taf_chk_dar, the credit box is locked, the bank
				// name can be typed and the bank combo stays off. For every other account, credit
				// opens and bank-name typing is locked.
				if (this.idtafseal_dg == run_sp.id_taf_chk_dar())
				{
					this.ntb_bas.Enabled = false;
					this.tb_bank.Enabled = true;
					this.cb_bank.Enabled = false;
				}
				else
				{
					this.ntb_bas.Enabled = true;
					this.tb_bank.Enabled = false;
				}
				// For accounts where the relation test holds, the debit box is locked. The bank
				// combo is set to the grid row's id, and the account number is copied from the
				// row's "sh" cell. The combo, bank name and account number then all end disabled,
				// so only the date, serial and counterparty fields stay open from the cheque path.
				if (run_sp.cod_obdato_relation(this.idmoin_dg, 30))
				{
					this.ntb_bed.Enabled = false;
					this.cb_bank.Enabled = true;
					if (this.dg_sarfasl_newsanad_tasvie.RowCount > 0)
					{
						this.cb_bank.SelectedValue = Convert.ToInt32(this.dg_sarfasl_newsanad_tasvie.GetRow().Cells["id"].Value);
					}
					this.tb_shhesab.Text = this.dg_sarfasl_newsanad_tasvie.GetRow().Cells["sh"].Value.ToString();
					this.cb_bank.Enabled = false;
					this.tb_bank.Enabled = false;
					this.tb_shhesab.Enabled = false;
				}
				else
				{
					this.ntb_bed.Enabled = true;
					this.cb_bank.Enabled = false;
				}
				this.tb_monprice.Enabled = true;
				// Each level combo, and the visitor combo, is enabled only when its level count is
				// nonzero. Nothing here disables them again, so they stay on for later picks.
				if (mainclass.count_level5() != 0)
				{
					this.cmb_l5.Enabled = true;
				}
				if (mainclass.count_level6() != 0)
				{
					this.cmb_l6.Enabled = true;
				}
				if (mainclass.count_level4() != 0)
				{
					this.mcb_visitor.Enabled = true;
				}
				if (this.idtafseal_dg != 0)
				{
					this.tb_monprice.Text = Convert.ToString(run_sp.select_monprice(this.idtafseal_dg));
					return;
				}
				this.tb_monprice.Text = "0";
			}
			catch (Exception ex)
			{
				main.global_exception(ex, 9644);
			}
		}

		/// <summary>
		/// Only some keys extend the filter: Latin letters, characters above 0x7F and below 0xFF,
		/// the range above 0x5EA and below 'ۍ', and the characters from '(' to '9' except '/'. Each
		/// accepted key appends to sstr and re-queries the grid. Typing "a" then "b" runs two
		/// queries, "%a%" and then "%ab%".
		/// </summary>
		private void dg_sarfasl_newsanad_KeyPress(object sender, KeyPressEventArgs e)
		{
			try
			{
				if ((e.KeyChar >= 'A' && e.KeyChar <= 'Z') || (e.KeyChar >= 'a' && e.KeyChar <= 'z') || (e.KeyChar > '\u007f' && e.KeyChar < '\u00ff') || (e.KeyChar > '\u05ea' && e.KeyChar < 'ۍ') || (e.KeyChar > '\'' && e.KeyChar < ':' && e.KeyChar != '/'))
				{
					string text = "%" + this.sstr + "%";
					this.sstr += e.KeyChar;
					this.tb_search.Text = "%" + this.sstr + "%";
					if (this.tb_search.Text == text)
					{
						return;
					}
					this.refresh_dg_sarfasl_newsanad();
				}
			}
			catch (Exception ex)
			{
				main.global_exception(ex, 9642);
			}
		}

		/// <summary>
		/// Enter picks the highlighted row only when the grid has rows. Left resets the filter to
		/// "%%" and reloads the full list. Pause removes any sorting applied to the grid.
		/// </summary>
		private void dg_sarfasl_newsanad_KeyDown(object sender, KeyEventArgs e)
		{
			try
			{
				switch (e.KeyCode)
				{
				case Keys.Return:
					if (this.dg_sarfasl_newsanad_tasvie.RowCount > 0)
					{
						this.set_sarfasl();
					}
					break;
				case Keys.Left:
					this.sstr = "";
					this.tb_search.Text = "";
					this.tb_search.Text = "%%";
					this.refresh_dg_sarfasl_newsanad();
					break;
				case Keys.Pause:
					myclass.s.remove_gridex_sorts(this.dg_sarfasl_newsanad_tasvie);
					break;
				}
			}
			catch (Exception ex)
			{
				main.global_exception(ex, 9641);
			}
		}

		/// <summary>
		/// A right click opens the grid settings form for this grid as a modeless window.
		/// </summary>
		private void dg_sarfasl_newsanad_MouseClick(object sender, MouseEventArgs e)
		{
			try
			{
				if (e.Button == MouseButtons.Right)
				{
					frmgridxsetting frmgridxsetting = new frmgridxsetting(this.dg_sarfasl_newsanad_tasvie);
					frmgridxsetting.Show();
				}
			}
			catch (Exception ex)
			{
				main.global_exception(ex, 9645);
			}
		}

		/// <summary>
		/// Leaving the grid also picks the highlighted row, so tabbing away from the grid has the
		/// same effect as pressing Enter on it.
		/// </summary>
		private void dg_sarfasl_newsanad_Leave(object sender, EventArgs e)
		{
			try
			{
				if (this.dg_sarfasl_newsanad_tasvie.RowCount > 0)
				{
					this.set_sarfasl();
				}
			}
			catch (Exception ex)
			{
				main.global_exception(ex, 9643);
			}
		}

		/// <summary>
		/// The typed date is normalised by main.machdate and checked with main.isdatep. A valid
		/// date replaces the text with the normalised form. An invalid one only shows a warning and
		/// leaves the text and focus as they are.
		/// </summary>
		private void tb_dat2_Leave(object sender, EventArgs e)
		{
			try
			{
				string text = main.machdate(this.tb_dat2.Text);
				if (!main.isdatep(text))
				{
					MessageBox.Show("اين تاريخ بدون ارزش است", "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
				}
				else
				{
					this.tb_dat2.Text = text;
					myclass.s.tb_lw(this.tb_dat2);
				}
			}
			catch (Exception ex)
			{
				main.global_exception(ex, 9573);
			}
		}

		/// <summary>
		/// Debit and credit exclude each other. Leaving the credit box with a nonzero amount sets
		/// debit to "0". For example, debit 1,000 and credit 500 become debit 0 and credit 500. A
		/// value that fails the numeric check brings a warning and focus back.
		/// </summary>
		private void ntb_bas_Leave(object sender, EventArgs e)
		{
			try
			{
				if (!mainclass.IsNumeric(this.ntb_bas.Text, "", 0, 1))
				{
					MessageBox.Show("لطفاً مبلغ را اصلاح كنيد", "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
					this.ntb_bas.Focus();
				}
				else if (Convert.ToDecimal(mainclass.Nz(this.ntb_bas.Text, "0")) != 0m)
				{
					this.ntb_bed.Text = "0";
				}
			}
			catch (Exception ex)
			{
				main.global_exception(ex, 9574);
			}
		}

		/// <summary>
		/// Mirror of the credit handler: a nonzero debit sets the credit box to "0".
		/// </summary>
		private void ntb_bed_Leave(object sender, EventArgs e)
		{
			try
			{
				if (!mainclass.IsNumeric(this.ntb_bed.Text, "", 0, 1))
				{
					MessageBox.Show("لطفاً مبلغ را اصلاح كنيد", "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
					this.ntb_bed.Focus();
				}
				else if (Convert.ToDecimal(mainclass.Nz(this.ntb_bed.Text, "0")) != 0m)
				{
					this.ntb_bas.Text = "0";
				}
			}
			catch (Exception ex)
			{
				main.global_exception(ex, 9575);
			}
		}

		private void tb_serialchk_Leave(object sender, EventArgs e)
		{
			try
			{
				myclass.s.tb_lw(this.tb_serialchk);
			}
			catch (Exception ex)
			{
				main.global_exception(ex, 9592);
			}
		}

		/// <summary>
		/// The text box Enter and Leave handlers here pass their control to myclass.s.tb_ew on
		/// entry and to tb_lw on leave. The description box also selects all its text when entered.
		/// </summary>
		private void tb_sharh_Enter(object sender, EventArgs e)
		{
			try
			{
				myclass.s.tb_ew(this.tb_sharh);
				this.tb_sharh.SelectAll();
			}
			catch (Exception ex)
			{
				main.global_exception(ex, 9600);
			}
		}

		private void tb_sharh_Leave(object sender, EventArgs e)
		{
			try
			{
				myclass.s.tb_lw(this.tb_sharh);
			}
			catch (Exception ex)
			{
				main.global_exception(ex, 9601);
			}
		}

		private void ntb_bed_Enter(object sender, EventArgs e)
		{
		}

		private void ntb_bas_Enter(object sender, EventArgs e)
		{
		}

		private void tb_bank_Enter(object sender, EventArgs e)
		{
			try
			{
				myclass.s.tb_ew(this.tb_bank);
			}
			catch (Exception ex)
			{
				main.global_exception(ex, 9604);
			}
		}

		private void tb_bank_Leave(object sender, EventArgs e)
		{
			try
			{
				myclass.s.tb_lw(this.tb_bank);
			}
			catch (Exception ex)
			{
				main.global_exception(ex, 9605);
			}
		}

		private void tb_serialchk_Enter(object sender, EventArgs e)
		{
			try
			{
				myclass.s.tb_ew(this.tb_serialchk);
			}
			catch (Exception ex)
			{
				main.global_exception(ex, 9606);
			}
		}

		private void tb_shhesab_Enter(object sender, EventArgs e)
		{
			try
			{
				myclass.s.tb_ew(this.tb_shhesab);
			}
			catch (Exception ex)
			{
				main.global_exception(ex, 9607);
			}
		}

		private void tb_shhesab_Leave(object sender, EventArgs e)
		{
			try
			{
				myclass.s.tb_lw(this.tb_shhesab);
			}
			catch (Exception ex)
			{
				main.global_exception(ex, 9608);
			}
		}

		/// <summary>
		/// The date box uses myclass.s.tb_date on entry, not tb_ew.
		/// </summary>
		private void tb_dat2_Enter(object sender, EventArgs e)
		{
			try
			{
				myclass.s.tb_date(this.tb_dat2);
			}
			catch (Exception ex)
			{
				main.global_exception(ex, 9609);
			}
		}

		private void cb_bank_Enter(object sender, EventArgs e)
		{
			try
			{
				myclass.s.cmb_ew(this.cb_bank);
			}
			catch (Exception ex)
			{
				main.global_exception(ex, 9632);
			}
		}

		/// <summary>
		/// Text typed into the bank combo that matches no list item leaves SelectedIndex at -1.
		/// This shows a warning and keeps focus in the combo. An empty combo is accepted.
		/// </summary>
		private void cb_bank_Leave(object sender, EventArgs e)
		{
			try
			{
				if (!string.IsNullOrEmpty(this.cb_bank.Text) && this.cb_bank.SelectedIndex == -1)
				{
					MessageBox.Show("لطفا نام بانک را با دقت انتخاب کنید", "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
					this.cb_bank.Focus();
				}
				else
				{
					myclass.s.cmb_lw(this.cb_bank);
				}
			}
			catch (Exception ex)
			{
				main.global_exception(ex, 9633);
			}
		}

		/// <summary>
		/// Delete clears the visitor. Enter is suppressed, so no key character reaches the combo,
		/// and focus moves to the first enabled control in this order: level 5, level 6, currency
		/// price, then the description box.
		/// </summary>
		private void mcb_visitor_KeyDown(object sender, KeyEventArgs e)
		{
			try
			{
				if (e.KeyCode == Keys.Delete)
				{
					this.mcb_visitor.SelectedIndex = -1;
				}
				if (e.KeyCode == Keys.Return)
				{
					e.SuppressKeyPress = true;
					if (this.cmb_l5.Enabled)
					{
						this.cmb_l5.Focus();
					}
					else if (this.cmb_l6.Enabled)
					{
						this.cmb_l6.Focus();
					}
					else if (this.tb_monprice.Enabled)
					{
						this.tb_monprice.Focus();
					}
					else
					{
						this.tb_sharh.Focus();
					}
				}
			}
			catch (Exception ex)
			{
				main.global_exception(ex, 9646);
			}
		}

		/// <summary>
		/// Same rule as the bank combo: typed text must match an item, or focus returns with a
		/// warning. An empty value passes.
		/// </summary>
		private void mcb_visitor_Leave(object sender, EventArgs e)
		{
			try
			{
				if (!string.IsNullOrEmpty(this.mcb_visitor.Text) && this.mcb_visitor.SelectedIndex == -1)
				{
					MessageBox.Show("لطفا نام ویزیتور را با دقت انتخاب کنید", "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
					this.mcb_visitor.Focus();
				}
			}
			catch (Exception ex)
			{
				main.global_exception(ex, 9652);
			}
		}

		private void cmb_l5_Leave(object sender, EventArgs e)
		{
			try
			{
				if (!string.IsNullOrEmpty(this.cmb_l5.Text) && this.cmb_l5.SelectedIndex == -1)
				{
					MessageBox.Show("لطفا سطح پنجم را با دقت انتخاب کنید", "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
					this.cmb_l5.Focus();
				}
			}
			catch (Exception ex)
			{
				main.global_exception(ex, 9653);
			}
		}

		private void cmb_l6_Leave(object sender, EventArgs e)
		{
			try
			{
				if (!string.IsNullOrEmpty(this.cmb_l6.Text) && this.cmb_l6.SelectedIndex == -1)
				{
					MessageBox.Show("لطفا سطح ششم را با دقت انتخاب کنید", "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
					this.cmb_l6.Focus();
				}
			}
			catch (Exception ex)
			{
				main.global_exception(ex, 9654);
			}
		}

		/// <summary>
		/// An empty currency price is turned into "0" before the numeric check, so clearing the box
		/// never triggers the warning.
		/// </summary>
		private void tb_monprice_Leave(object sender, EventArgs e)
		{
			try
			{
				if (string.IsNullOrEmpty(this.tb_monprice.Text))
				{
					this.tb_monprice.Text = "0";
				}
				if (!mainclass.IsNumeric(this.tb_monprice.Text, "", 0, 1))
				{
					MessageBox.Show("لطفا قیمت ارز را اصلاح كنيد", "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
					this.tb_monprice.Focus();
					this.tb_monprice.SelectAll();
				}
			}
			catch (Exception ex)
			{
				main.global_exception(ex, 9657);
			}
		}

		/// <summary>
		/// Form-level keys: Escape closes the form, Enter moves to the next control by sending Tab,
		/// F3 runs the same save as the save button, and Left resets the grid filter as in the
		/// grid's own handler.
		/// </summary>
		private void frmAddMixDoc_KeyDown(object sender, KeyEventArgs e)
		{
			try
			{
				switch (e.KeyCode)
				{
				case Keys.Escape:
					this.Close();
					break;
				case Keys.Return:
					SendKeys.Send("{Tab}");
					break;
				case Keys.F3:
					this.btn_Add_Click(sender, e);
					break;
				case Keys.Left:
					this.sstr = "";
					this.tb_search.Text = "";
					this.tb_search.Text = "%%";
					this.refresh_dg_sarfasl_newsanad();
					break;
				}
			}
			catch (Exception ex)
			{
				main.global_exception(ex, 9554);
			}
		}

		private bool EditItem(int editId, int kolId, int obdatoId, int tafsealId, string descr, decimal bedVal, decimal besVal, int type, string bankName, string serial, string bankNum, DateTime date, int bankId, int relatId, int visitorId, int l5Id, int l6Id, decimal currency)
		{
			try
			{
				bool result = false;
				SqlConnection sqlConnection = new SqlConnection(mainclass.ConString());
				try
				{
					sqlConnection.Open();
					SqlCommand sqlCommand = sqlConnection.CreateCommand();
					sqlCommand.CommandType = CommandType.StoredProcedure;
					sqlCommand.CommandText = "newsanadins2_sp";
					sqlCommand.Parameters.AddWithValue("@state", 1);
					sqlCommand.Parameters.AddWithValue("@UpId", editId);
					sqlCommand.Parameters.AddWithValue("@UpIdkol", kolId);
					sqlCommand.Parameters.AddWithValue("@UpIdmoin", obdatoId);
					sqlCommand.Parameters.AddWithValue("@UpIdTafseal", tafsealId);
					sqlCommand.Parameters.AddWithValue("@sharhh", descr);
					sqlCommand.Parameters.AddWithValue("@bed", bedVal);
					sqlCommand.Parameters.AddWithValue("@bas", besVal);
					sqlCommand.Parameters.AddWithValue("@type", type);
					sqlCommand.Parameters.AddWithValue("@bank", bankName);
					sqlCommand.Parameters.AddWithValue("@sh", serial);
					sqlCommand.Parameters.AddWithValue("@shhasab", bankNum);
					sqlCommand.Parameters.AddWithValue("@dat", date);
					sqlCommand.Parameters.AddWithValue("@idbank", bankId);
					sqlCommand.Parameters.AddWithValue("@idrelat", relatId);
					sqlCommand.Parameters.AddWithValue("@idvisitor", visitorId);
					sqlCommand.Parameters.AddWithValue("@idl5", l5Id);
					sqlCommand.Parameters.AddWithValue("@idl6", l6Id);
					sqlCommand.Parameters.AddWithValue("@monprice", currency);
					sqlCommand.ExecuteNonQuery();
					result = true;
				}
				catch (SqlException ex)
				{
					MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
					run_sp.set_exception_log(this.Name, "sanad_sarfasl_sp", extention.setlenformsg(ex.Message), "2");
				}
				catch (Exception ex2)
				{
					run_sp.set_exception_log(this.Name, "no_sp, EditItem()", extention.setlenformsg(ex2.Message), "");
				}
				finally
				{
					sqlConnection.Close();
				}
				return result;
			}
			catch (Exception ex3)
			{
				main.global_exception(ex3, 9548);
				return false;
			}
		}

		/// <summary>
		/// The save path. Checks run in a fixed order, and the first failure shows a message,
		/// focuses the field concerned and stops. The order is: an account was picked, permission,
		/// a non-empty description, debit numeric and not negative, credit numeric and not
		/// negative, credit and then debit at most 999,999,999,999, and not both zero. Commas are
		/// stripped before parsing, so "1,250,000" is read as 1250000.
		/// </summary>
		private void btn_Add_Click(object sender, EventArgs e)
		{
			try
			{
				DataSet dataSet = new DataSet();
				if (this.idkol_dg == 0)
				{
					MessageBox.Show("لطفا سر فصل را با دقت انتخاب کنید", "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
					this.dg_sarfasl_newsanad_tasvie.Focus();
				}
				else
				{
					// Permission is checked at the most specific level picked: tafseal if set,
					// else obdato, else kol. The second argument to cup2 is 3, 2 or 1 accordingly.
					if (this.idtafseal_dg != 0)
					{
						if (!mainclass.cup2(this.idtafseal_dg, 3, 1, 0))
						{
							MessageBox.Show("شما مجوز ثبت سند برای این سرفصل را ندارید", "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
							return;
						}
					}
					else if (this.idmoin_dg != 0)
					{
						if (!mainclass.cup2(this.idmoin_dg, 2, 1, 0))
						{
							MessageBox.Show("شما مجوز ثبت سند برای این سرفصل را ندارید", "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
							return;
						}
					}
					else if (!mainclass.cup2(this.idkol_dg, 1, 1, 0))
					{
						MessageBox.Show("شما مجوز ثبت سند برای این سرفصل را ندارید", "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
						return;
					}
					// With debit "0" and credit "0", every earlier check passes and the final
					// zero-sum check rejects the row.
					if (string.IsNullOrEmpty(this.tb_sharh.Text))
					{
						MessageBox.Show("لطفا شرح را وارد كنيد", "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
						this.tb_sharh.Focus();
					}
					else if (!mainclass.IsNumeric(this.ntb_bed.Text.Replace(",", "").Trim(), "", 0, 0))
					{
						MessageBox.Show("لطفا مبلغ بدهكار را اصلاح كنيد", "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
						this.ntb_bed.Focus();
					}
					else if (Convert.ToDecimal(this.ntb_bed.Text.Replace(",", "").Trim()) < 0m)
					{
						MessageBox.Show("مبلغ بدهكار نمي تواند كوچكتر از صفر باشد", "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
						this.ntb_bed.Focus();
						this.ntb_bed.SelectAll();
					}
					else if (!mainclass.IsNumeric(this.ntb_bas.Text.Replace(",", "").Trim(), "", 0, 0))
					{
						MessageBox.Show("لطفا مبلغ بستانكار را اصلاح كنيد", "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
						this.ntb_bas.Focus();
					}
					else if (Convert.ToDecimal(this.ntb_bas.Text.Replace(",", "").Trim()) < 0m)
					{
						MessageBox.Show("مبلغ بستانكار نمي تواند كوچكتر از صفر باشد", "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
						this.ntb_bas.Focus();
						this.ntb_bas.SelectAll();
					}
					else if (Convert.ToDecimal(this.ntb_bas.Text.Replace(",", "").Trim()) > 999999999999m)
					{
						MessageBox.Show("مبلغ بستانكار نمي تواند بزرگتر از 12 رقم باشد", "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
						this.ntb_bas.Focus();
						this.ntb_bas.SelectAll();
					}
					else if (Convert.ToDecimal(this.ntb_bed.Text.Replace(",", "").Trim()) > 999999999999m)
					{
						MessageBox.Show("مبلغ بدهكار نمي تواند بزرگتر از 12 رقم باشد", "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
						this.ntb_bed.Focus();
						this.ntb_bed.SelectAll();
					}
					else if (Convert.ToDecimal(this.ntb_bas.Text.Replace(",", "").Trim()) + Convert.ToDecimal(this.ntb_bed.Text.Replace(",", "").Trim()) == 0m)
					{
						MessageBox.Show("لطفا مبلغ را وارد كنيد", "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
						this.ntb_bed.Focus();
					}
					else
					{
						DateTime value = DateTime.Now;
						string sharh = this.tb_sharh.Text.Trim();
						int num = 0;
						int num2 = 0;
						int num3 = 0;
						// Amounts are converted to whole numbers here. The key filter admits only
						// digits, so no decimal part can appear.
						long num4 = Convert.ToInt64(this.ntb_bed.Text.Replace(",", ""));
						long num5 = Convert.ToInt64(this.ntb_bas.Text.Replace(",", ""));
						num = this.idkol_dg;
						num2 = this.idmoin_dg;
						num3 = this.idtafseal_dg;
						int idl = 0;
						int idl2 = 0;
						// A level id of 0 is sent when its combo has no selection.
						if (this.cmb_l5.SelectedIndex != -1)
						{
							idl = Convert.ToInt32(this.cmb_l5.SelectedValue.ToString());
						}
						if (this.cmb_l6.SelectedIndex != -1)
						{
							idl2 = Convert.ToInt32(this.cmb_l6.SelectedValue.ToString());
						}
						// Only the tafseal id goes to the database. The kol and obdato ids are
						// used above for the permission check alone.
						this.sabt(sharh, num4, num5, num3, this.iduser, idl, idl2);
						// The settlement list must be open under the name frm_tasvie_sandogh. Its
						// new-document grid and its totals are reloaded so the saved row shows at
						// once.
						frm_tasvie_sandogh tasvieForm = (frm_tasvie_sandogh)Application.OpenForms["frm_tasvie_sandogh"];
						tasvieForm.refresh_new_sanad();
						tasvieForm.get_bed_bas();
						// Inputs and the search text are reset for the next row. The picked
						// account ids are not reset, so another row can be saved for the same
						// account without picking it again.
						this.tb_bank.Text = "";
						this.tb_search.Text = "";
						this.tb_serialchk.Text = "";
						this.tb_shhesab.Text = "";
						this.tb_idcast.Text = "";
						this.ntb_bas.Text = "0";
						this.ntb_bed.Text = "0";
						this.sstr = "";
						this.tb_sharh.Text = "";
						this.cb_bank.SelectedIndex = -1;
						this.tb_dat2.Text = "";
						this.dg_sarfasl_newsanad_tasvie.Focus();
						this.get_bed_bas();
					}
				}
			}
			catch (Exception ex)
			{
				main.global_exception(ex, 9579);
			}
		}

		/// <summary>
		/// Inserts the row through tasvie_sandogh_sp state 13 with the description, both amounts,
		/// tafseal id, user id and both level ids. Errors are shown or logged, not thrown.
		/// get_bed_bas then refreshes the suggested amount whether or not the insert succeeded.
		/// </summary>
		private void sabt(string sharh, decimal bed, decimal bas, int idtaf, int iduser, int idl5, int idl6)
		{
			SqlConnection sqlConnection = new SqlConnection(mainclass.ConString());
			try
			{
				sqlConnection.Open();
				SqlCommand sqlCommand = sqlConnection.CreateCommand();
				sqlCommand.CommandText = "tasvie_sandogh_sp";
				sqlCommand.CommandTimeout = 15000;
				sqlCommand.CommandType = CommandType.StoredProcedure;
				sqlCommand.Parameters.AddWithValue("@st", 13);
				sqlCommand.Parameters.AddWithValue("@sharh", sharh);
				sqlCommand.Parameters.AddWithValue("@bed", bed);
				sqlCommand.Parameters.AddWithValue("@bas", bas);
				sqlCommand.Parameters.AddWithValue("@idtaf", idtaf);
				sqlCommand.Parameters.AddWithValue("@iduser", iduser);
				sqlCommand.Parameters.AddWithValue("@idl5", idl5);
				sqlCommand.Parameters.AddWithValue("@idl6", idl6);
				sqlCommand.ExecuteNonQuery();
			}
			catch (SqlException ex)
			{
				MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
				run_sp.set_exception_log(this.Name, "tasvie_sandogh_sp", extention.setlenformsg(ex.Message), "13");
			}
			catch (Exception ex2)
			{
				run_sp.set_exception_log(this.Name, "no_sp,sabt()", extention.setlenformsg(ex2.Message), "");
			}
			finally
			{
				sqlConnection.Close();
			}
			this.get_bed_bas();
		}

		/// <summary>
		/// Reads the remaining amount "mand" from the first row of tasvie_sandogh_sp state 14. With
		/// no row it uses "0". A negative amount goes into the debit box as its absolute value
		/// rounded down: -1500.75 gives 1500.75 and then 1500. Any other amount goes into the
		/// credit box with everything from "." cut off: 2300.40 gives 2300. Only one box is
		/// written, and the other keeps its text.
		/// </summary>
		private void get_bed_bas()
		{
			SqlConnection sqlConnection = new SqlConnection(mainclass.ConString());
			DataSet dataSet = new DataSet();
			try
			{
				sqlConnection.Open();
				SqlCommand sqlCommand = sqlConnection.CreateCommand();
				sqlCommand.CommandText = "tasvie_sandogh_sp";
				sqlCommand.CommandTimeout = 15000;
				sqlCommand.CommandType = CommandType.StoredProcedure;
				sqlCommand.Parameters.AddWithValue("@st", 14);
				new SqlDataAdapter(sqlCommand).Fill(dataSet);
			}
			catch (SqlException ex)
			{
				MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
				run_sp.set_exception_log(this.Name, "tasvie_sandogh_sp", extention.setlenformsg(ex.Message), "14");
			}
			catch (Exception ex2)
			{
				run_sp.set_exception_log(this.Name, "no_sp,sabt()", extention.setlenformsg(ex2.Message), "");
			}
			finally
			{
				sqlConnection.Close();
			}
			string text = "0";
			if (dataSet.Tables.Count > 0 && dataSet.Tables[0].Rows.Count > 0)
			{
				text = dataSet.Tables[0].Rows[0]["mand"].ToString();
			}
			if (Convert.ToDecimal(text) < 0m)
			{
				text = Convert.ToString(-1m * Convert.ToDecimal(text));
				text = Math.Floor(Convert.ToDecimal(text)).ToString();
				this.ntb_bed.Text = mainclass.num_format(text);
				return;
			}
			if (text.Contains("."))
			{
				text = text.Substring(0, text.IndexOf("."));
			}
			this.ntb_bas.Text = mainclass.num_format(text);
		}

		private void button1_Click(object sender, EventArgs e)
		{
			this.Close();
		}

		/// <summary>
		/// The track bar value is clamped to at least 20 and divided by 100, so 10 gives opacity
		/// 0.2 and 75 gives 0.75. The form therefore never becomes more transparent than 20
		/// percent.
		/// </summary>
		private void uiTrackBar1_ValueChanged(object sender, EventArgs e)
		{
			double num = uit.Value;
			if (num < 20.0)
			{
				num = 20.0;
			}
			num /= 100.0;
			Opacity = num;
		}

		private void ntb_bed_Leave_1(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Only digits and backspace reach the debit box. Commas appear only through the
		/// reformatting in the TextChanged handler.
		/// </summary>
		private void ntb_bed_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (!char.IsDigit(e.KeyChar) && e.KeyChar != '\b')
			{
				e.Handled = true;
			}
		}

		private void ntb_bas_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (!char.IsDigit(e.KeyChar) && e.KeyChar != '\b')
			{
				e.Handled = true;
			}
		}

		/// <summary>
		/// Delete clears the level 5 selection, and the level 6 handler below does the same for its
		/// combo, so a level can be left unset.
		/// </summary>
		private void cmb_l5_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Delete)
			{
				this.cmb_l5.SelectedIndex = -1;
			}
		}

		private void cmb_l6_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Delete)
			{
				this.cmb_l6.SelectedIndex = -1;
			}
		}

		/// <summary>
		/// Shows the kol and obdato descriptions for the highlighted row using db.coding_search
		/// with mode 4. Both labels are cleared first, so a missing record leaves them blank
		/// instead of showing the previous row's text.
		/// </summary>
		private void dg_sarfasl_newsanad_SelectionChanged(object sender, EventArgs e)
		{
			long num = 0L;
			DataSet dataSet = new DataSet();
			num = Convert.ToInt64(this.dg_sarfasl_newsanad_tasvie.GetRow().Cells["id"].Value);
			dataSet = this.db.coding_search(4, num);
			this.lbl_kol.Text = "";
			this.lbl_obdato.Text = "";
			if (dataSet.Tables.Count == 0)
			{
				return;
			}
			if (dataSet.Tables[0].Rows.Count == 0)
			{
				return;
			}
			this.lbl_kol.Text = dataSet.Tables[0].Rows[0]["sharh_kol"].ToString();
			this.lbl_obdato.Text = dataSet.Tables[0].Rows[0]["sharh_obdato"].ToString();
			dataSet.Dispose();
		}

		/// <summary>
		/// Opens the tafseal picker modally with argument 100. It is kept on top and placed at
		/// groupBox3's Top and Left values.
		/// </summary>
		private void tb_idcast_ButtonClick(object sender, EventArgs e)
		{
			int num = 100;
			select_tafseal select_tafseal = new select_tafseal(num);
			select_tafseal.TopMost = true;
			select_tafseal.Top = this.groupBox3.Top;
			select_tafseal.Left = this.groupBox3.Left;
			select_tafseal.ShowDialog();
		}

		/// <summary>
		/// Enter opens the picker. Because the picker is modal, focus moves to the date box only
		/// after it closes.
		/// </summary>
		private void tb_idcast_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				this.tb_idcast_ButtonClick(sender, null);
				this.tb_dat2.Focus();
			}
		}

		/// <summary>
		/// Each change is reformatted by num_format, so "1234567" shows with thousands separators.
		/// The caret is then put at the end, because replacing Text would otherwise move it to the
		/// start while the user types.
		/// </summary>
		private void ntb_bed_TextChanged(object sender, EventArgs e)
		{
			this.ntb_bed.Text = mainclass.num_format(this.ntb_bed.Text);
			this.ntb_bed.Select(this.ntb_bed.Text.Length, 0);
		}

		private void ntb_bas_TextChanged(object sender, EventArgs e)
		{
			this.ntb_bas.Text = mainclass.num_format(this.ntb_bas.Text);
			this.ntb_bas.Select(this.ntb_bas.Text.Length, 0);
		}

		/// <summary>
		/// Opens the help for this form through helpsaba.show.
		/// </summary>
		private void btn_help_Click(object sender, EventArgs e)
		{
			helpsaba.show(this);
		}

		/// <summary>
		/// Calls ResumeLayout on the base form on every resize event.
		/// </summary>
		private void frmAddMixDoc_Resize(object sender, EventArgs e)
		{
			base.ResumeLayout();
		}

		private void tb_idcast_Click(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Focus goes to the grid once the form is shown, so typing starts filtering at once.
		/// </summary>
		private void frmAddMixDoc_Shown(object sender, EventArgs e)
		{
			this.dg_sarfasl_newsanad_tasvie.Focus();
		}

		/// <summary>
		/// FormClosing runs before FormClosed, so the form's settings are saved through
		/// save_form_setting before frm_close is called.
		/// </summary>
		private void frmAddMixDoc_FormClosed(object sender, FormClosedEventArgs e)
		{
			myclass.s.frm_close(this);
		}

		private void frmAddMixDoc_FormClosing(object sender, FormClosingEventArgs e)
		{
			myclass.s.save_form_setting(this);
		}

		/// <summary>
		/// Disposes the designer's component container, when one exists, before the base form is
		/// disposed.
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
		/// Designer layout. The cheque group, the visitor group, the currency price box and its
		/// label, the search box, the operation combo and its label are all created hidden. The
		/// grid's columns come from a layout string stored in the form's resources. The save button
		/// is wired to btn_Add_Click and the exit button to button1_Click. The debit and credit
		/// boxes start at "0" with a 15-character limit.
		/// </summary>
		private void InitializeComponent()
		{
			Janus.Windows.GridEX.GridEXLayout gridEXLayout = new Janus.Windows.GridEX.GridEXLayout();
			System.ComponentModel.ComponentResourceManager componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(CYVELIN.frmAddMixDoc_tasvie));
			this.btn_help = new Janus.Windows.EditControls.UIButton();
			this.bt_tmpexit = new Janus.Windows.EditControls.UIButton();
			this.bt_sabt = new Janus.Windows.EditControls.UIButton();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.lbl_obdato = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.lbl_kol = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.uit = new Janus.Windows.EditControls.UITrackBar();
			this.dg_sarfasl_newsanad_tasvie = new Janus.Windows.GridEX.GridEX();
			this.tb_monprice = new System.Windows.Forms.TextBox();
			this.gb_Visitor = new System.Windows.Forms.GroupBox();
			this.mcb_visitor = new System.Windows.Forms.ComboBox();
			this.label3 = new System.Windows.Forms.Label();
			this.cmb_l5 = new System.Windows.Forms.ComboBox();
			this.label20 = new System.Windows.Forms.Label();
			this.cmb_l6 = new System.Windows.Forms.ComboBox();
			this.label21 = new System.Windows.Forms.Label();
			this.label30 = new System.Windows.Forms.Label();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.ntb_bed = new System.Windows.Forms.TextBox();
			this.label9 = new System.Windows.Forms.Label();
			this.label8 = new System.Windows.Forms.Label();
			this.ntb_bas = new System.Windows.Forms.TextBox();
			this.tb_sharh = new System.Windows.Forms.TextBox();
			this.label7 = new System.Windows.Forms.Label();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.tb_idcast = new Janus.Windows.GridEX.EditControls.EditBox();
			this.label2 = new System.Windows.Forms.Label();
			this.tb_dat2 = new System.Windows.Forms.TextBox();
			this.tb_shhesab = new System.Windows.Forms.TextBox();
			this.tb_serialchk = new System.Windows.Forms.TextBox();
			this.tb_bank = new System.Windows.Forms.TextBox();
			this.cb_bank = new System.Windows.Forms.ComboBox();
			this.label14 = new System.Windows.Forms.Label();
			this.label13 = new System.Windows.Forms.Label();
			this.label12 = new System.Windows.Forms.Label();
			this.label11 = new System.Windows.Forms.Label();
			this.label10 = new System.Windows.Forms.Label();
			this.tb_search = new System.Windows.Forms.TextBox();
			this.cb_amaliat = new System.Windows.Forms.ComboBox();
			this.label6 = new System.Windows.Forms.Label();
			this.groupBox2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.dg_sarfasl_newsanad_tasvie).BeginInit();
			this.gb_Visitor.SuspendLayout();
			this.groupBox1.SuspendLayout();
			this.groupBox3.SuspendLayout();
			base.SuspendLayout();
			this.btn_help.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
			this.btn_help.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
			this.btn_help.Font = new System.Drawing.Font("Tahoma", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.btn_help.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Right;
			this.btn_help.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
			this.btn_help.Location = new System.Drawing.Point(5, 461);
			this.btn_help.Name = "btn_help";
			this.btn_help.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
			this.btn_help.Office2007CustomColor = System.Drawing.Color.SteelBlue;
			this.btn_help.ShowFocusRectangle = false;
			this.btn_help.Size = new System.Drawing.Size(60, 60);
			this.btn_help.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
			this.btn_help.TabIndex = 41;
			this.btn_help.Tag = "help";
			this.btn_help.Text = "راهنما";
			this.btn_help.VisualStyle = Janus.Windows.UI.VisualStyle.OneNote2003;
			this.btn_help.Click += new System.EventHandler(this.btn_help_Click);
			this.bt_tmpexit.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
			this.bt_tmpexit.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Right;
			this.bt_tmpexit.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
			this.bt_tmpexit.Location = new System.Drawing.Point(554, 461);
			this.bt_tmpexit.Name = "bt_tmpexit";
			this.bt_tmpexit.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
			this.bt_tmpexit.Office2007CustomColor = System.Drawing.Color.SteelBlue;
			this.bt_tmpexit.ShowFocusRectangle = false;
			this.bt_tmpexit.Size = new System.Drawing.Size(60, 60);
			this.bt_tmpexit.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
			this.bt_tmpexit.TabIndex = 5;
			this.bt_tmpexit.Tag = "ex.te";
			this.bt_tmpexit.Text = "خروج ";
			this.bt_tmpexit.VisualStyle = Janus.Windows.UI.VisualStyle.OneNote2003;
			this.bt_tmpexit.Click += new System.EventHandler(this.button1_Click);
			this.bt_sabt.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
			this.bt_sabt.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Right;
			this.bt_sabt.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
			this.bt_sabt.Location = new System.Drawing.Point(614, 461);
			this.bt_sabt.Name = "bt_sabt";
			this.bt_sabt.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
			this.bt_sabt.Office2007CustomColor = System.Drawing.Color.SteelBlue;
			this.bt_sabt.ShowFocusRectangle = false;
			this.bt_sabt.Size = new System.Drawing.Size(60, 60);
			this.bt_sabt.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
			this.bt_sabt.TabIndex = 4;
			this.bt_sabt.Tag = "sa";
			this.bt_sabt.Text = "ثبت ";
			this.bt_sabt.VisualStyle = Janus.Windows.UI.VisualStyle.OneNote2003;
			this.bt_sabt.Click += new System.EventHandler(this.btn_Add_Click);
			this.groupBox2.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
			this.groupBox2.Controls.Add(this.lbl_obdato);
			this.groupBox2.Controls.Add(this.label4);
			this.groupBox2.Controls.Add(this.lbl_kol);
			this.groupBox2.Controls.Add(this.label1);
			this.groupBox2.Location = new System.Drawing.Point(5, 193);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(669, 56);
			this.groupBox2.TabIndex = 40;
			this.groupBox2.TabStop = false;
			this.lbl_obdato.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
			this.lbl_obdato.AutoSize = true;
			this.lbl_obdato.ForeColor = System.Drawing.Color.Blue;
			this.lbl_obdato.Location = new System.Drawing.Point(332, 35);
			this.lbl_obdato.Name = "lbl_obdato";
			this.lbl_obdato.Size = new System.Drawing.Size(22, 14);
			this.lbl_obdato.TabIndex = 39;
			this.lbl_obdato.Tag = "label4";
			this.lbl_obdato.Text = "کل";
			this.label4.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(615, 35);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(36, 14);
			this.label4.TabIndex = 38;
			this.label4.Text = "معین:";
			this.lbl_kol.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
			this.lbl_kol.AutoSize = true;
			this.lbl_kol.ForeColor = System.Drawing.Color.Blue;
			this.lbl_kol.Location = new System.Drawing.Point(332, 11);
			this.lbl_kol.Name = "lbl_kol";
			this.lbl_kol.Size = new System.Drawing.Size(22, 14);
			this.lbl_kol.TabIndex = 37;
			this.lbl_kol.Tag = "label1";
			this.lbl_kol.Text = "کل";
			this.label1.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(620, 16);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(26, 14);
			this.label1.TabIndex = 36;
			this.label1.Text = "کل:";
			this.uit.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
			this.uit.LargeChange = 1;
			this.uit.Location = new System.Drawing.Point(85, 472);
			this.uit.Maximum = 100;
			this.uit.Name = "uit";
			this.uit.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.uit.Size = new System.Drawing.Size(381, 22);
			this.uit.TabIndex = 8;
			this.uit.ThumbColor = System.Drawing.SystemColors.Control;
			this.uit.Value = 100;
			this.uit.ValueChanged += new System.EventHandler(this.uiTrackBar1_ValueChanged);
			this.dg_sarfasl_newsanad_tasvie.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
			this.dg_sarfasl_newsanad_tasvie.AlternatingColors = true;
			this.dg_sarfasl_newsanad_tasvie.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
			this.dg_sarfasl_newsanad_tasvie.AutomaticSort = false;
			this.dg_sarfasl_newsanad_tasvie.BorderStyle = Janus.Windows.GridEX.BorderStyle.FixedSingle;
			this.dg_sarfasl_newsanad_tasvie.ControlStyle.HoverBlendColor = System.Drawing.SystemColors.ButtonShadow;
			gridEXLayout.LayoutString = componentResourceManager.GetString("dg_sarfasl_newsanad_tasvie_DesignTimeLayout.LayoutString");
			this.dg_sarfasl_newsanad_tasvie.DesignTimeLayout = gridEXLayout;
			this.dg_sarfasl_newsanad_tasvie.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.TabToNextControl;
			this.dg_sarfasl_newsanad_tasvie.FlatBorderColor = System.Drawing.SystemColors.InactiveCaption;
			this.dg_sarfasl_newsanad_tasvie.FocusCellFormatStyle.BackColor = System.Drawing.Color.FromArgb(255, 128, 128);
			this.dg_sarfasl_newsanad_tasvie.FocusCellFormatStyle.ForeColor = System.Drawing.Color.White;
			this.dg_sarfasl_newsanad_tasvie.Font = new System.Drawing.Font("Tahoma", 9.75f);
			this.dg_sarfasl_newsanad_tasvie.GridLineColor = System.Drawing.Color.Tomato;
			this.dg_sarfasl_newsanad_tasvie.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Dotted;
			this.dg_sarfasl_newsanad_tasvie.GroupByBoxVisible = false;
			this.dg_sarfasl_newsanad_tasvie.HasEditorsControlStyle = true;
			this.dg_sarfasl_newsanad_tasvie.HideSelection = Janus.Windows.GridEX.HideSelection.Highlight;
			this.dg_sarfasl_newsanad_tasvie.Location = new System.Drawing.Point(5, 7);
			this.dg_sarfasl_newsanad_tasvie.Name = "dg_sarfasl_newsanad_tasvie";
			this.dg_sarfasl_newsanad_tasvie.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
			this.dg_sarfasl_newsanad_tasvie.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
			this.dg_sarfasl_newsanad_tasvie.SelectedInactiveFormatStyle.BackColor = System.Drawing.Color.SteelBlue;
			this.dg_sarfasl_newsanad_tasvie.SelectedInactiveFormatStyle.ForeColor = System.Drawing.Color.Yellow;
			this.dg_sarfasl_newsanad_tasvie.Size = new System.Drawing.Size(669, 180);
			this.dg_sarfasl_newsanad_tasvie.TabIndex = 0;
			this.dg_sarfasl_newsanad_tasvie.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.ColumnToColumn;
			this.dg_sarfasl_newsanad_tasvie.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
			this.dg_sarfasl_newsanad_tasvie.SelectionChanged += new System.EventHandler(this.dg_sarfasl_newsanad_SelectionChanged);
			this.dg_sarfasl_newsanad_tasvie.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_sarfasl_newsanad_KeyDown);
			this.dg_sarfasl_newsanad_tasvie.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dg_sarfasl_newsanad_KeyPress);
			this.dg_sarfasl_newsanad_tasvie.Leave += new System.EventHandler(this.dg_sarfasl_newsanad_Leave);
			this.dg_sarfasl_newsanad_tasvie.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_sarfasl_newsanad_MouseClick);
			this.tb_monprice.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.tb_monprice.BackColor = System.Drawing.Color.White;
			this.tb_monprice.Enabled = false;
			this.tb_monprice.Font = new System.Drawing.Font("Tahoma", 9f);
			this.tb_monprice.Location = new System.Drawing.Point(353, 501);
			this.tb_monprice.Name = "tb_monprice";
			this.tb_monprice.Size = new System.Drawing.Size(81, 22);
			this.tb_monprice.TabIndex = 1;
			this.tb_monprice.Text = "0";
			this.tb_monprice.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.tb_monprice.Visible = false;
			this.tb_monprice.Leave += new System.EventHandler(this.tb_monprice_Leave);
			this.gb_Visitor.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
			this.gb_Visitor.Controls.Add(this.mcb_visitor);
			this.gb_Visitor.Controls.Add(this.label3);
			this.gb_Visitor.Location = new System.Drawing.Point(419, 356);
			this.gb_Visitor.Name = "gb_Visitor";
			this.gb_Visitor.Size = new System.Drawing.Size(255, 97);
			this.gb_Visitor.TabIndex = 2;
			this.gb_Visitor.TabStop = false;
			this.gb_Visitor.Text = "سطوح";
			this.gb_Visitor.Visible = false;
			this.mcb_visitor.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
			this.mcb_visitor.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.mcb_visitor.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.mcb_visitor.BackColor = System.Drawing.Color.White;
			this.mcb_visitor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.mcb_visitor.Enabled = false;
			this.mcb_visitor.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.mcb_visitor.Location = new System.Drawing.Point(11, 16);
			this.mcb_visitor.Name = "mcb_visitor";
			this.mcb_visitor.Size = new System.Drawing.Size(151, 21);
			this.mcb_visitor.TabIndex = 0;
			this.mcb_visitor.Tag = "label3,in";
			this.mcb_visitor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.mcb_visitor_KeyDown);
			this.mcb_visitor.Leave += new System.EventHandler(this.mcb_visitor_Leave);
			this.label3.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
			this.label3.AutoSize = true;
			this.label3.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.label3.Location = new System.Drawing.Point(189, 21);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(56, 13);
			this.label3.TabIndex = 0;
			this.label3.Text = "نام ویزیتور:";
			this.cmb_l5.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
			this.cmb_l5.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cmb_l5.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cmb_l5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmb_l5.FormattingEnabled = true;
			this.cmb_l5.Location = new System.Drawing.Point(23, 47);
			this.cmb_l5.Name = "cmb_l5";
			this.cmb_l5.Size = new System.Drawing.Size(311, 22);
			this.cmb_l5.TabIndex = 1;
			this.cmb_l5.Tag = "label21,in";
			this.cmb_l5.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmb_l5_KeyDown);
			this.cmb_l5.Leave += new System.EventHandler(this.cmb_l5_Leave);
			this.label20.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
			this.label20.AutoSize = true;
			this.label20.Location = new System.Drawing.Point(341, 78);
			this.label20.Name = "label20";
			this.label20.Size = new System.Drawing.Size(76, 14);
			this.label20.TabIndex = 4;
			this.label20.Text = "سطح ششم:";
			this.cmb_l6.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
			this.cmb_l6.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cmb_l6.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cmb_l6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmb_l6.FormattingEnabled = true;
			this.cmb_l6.Location = new System.Drawing.Point(23, 74);
			this.cmb_l6.Name = "cmb_l6";
			this.cmb_l6.Size = new System.Drawing.Size(311, 22);
			this.cmb_l6.TabIndex = 2;
			this.cmb_l6.Tag = "label20,in";
			this.cmb_l6.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmb_l6_KeyDown);
			this.cmb_l6.Leave += new System.EventHandler(this.cmb_l6_Leave);
			this.label21.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
			this.label21.AutoSize = true;
			this.label21.Location = new System.Drawing.Point(351, 51);
			this.label21.Name = "label21";
			this.label21.Size = new System.Drawing.Size(66, 14);
			this.label21.TabIndex = 2;
			this.label21.Text = "سطح پنجم:";
			this.label30.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.label30.AutoSize = true;
			this.label30.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.label30.Location = new System.Drawing.Point(189, 498);
			this.label30.Name = "label30";
			this.label30.Size = new System.Drawing.Size(54, 13);
			this.label30.TabIndex = 0;
			this.label30.Text = "قیمت ارز :";
			this.label30.Visible = false;
			this.groupBox1.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
			this.groupBox1.Controls.Add(this.cmb_l5);
			this.groupBox1.Controls.Add(this.ntb_bed);
			this.groupBox1.Controls.Add(this.label20);
			this.groupBox1.Controls.Add(this.label9);
			this.groupBox1.Controls.Add(this.label8);
			this.groupBox1.Controls.Add(this.cmb_l6);
			this.groupBox1.Controls.Add(this.ntb_bas);
			this.groupBox1.Controls.Add(this.label21);
			this.groupBox1.Controls.Add(this.tb_sharh);
			this.groupBox1.Controls.Add(this.label7);
			this.groupBox1.Location = new System.Drawing.Point(5, 248);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(669, 102);
			this.groupBox1.TabIndex = 1;
			this.groupBox1.TabStop = false;
			this.ntb_bed.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
			this.ntb_bed.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.ntb_bed.ForeColor = System.Drawing.Color.Red;
			this.ntb_bed.Location = new System.Drawing.Point(427, 45);
			this.ntb_bed.MaxLength = 15;
			this.ntb_bed.Name = "ntb_bed";
			this.ntb_bed.Size = new System.Drawing.Size(163, 22);
			this.ntb_bed.TabIndex = 1;
			this.ntb_bed.Tag = "label8,ou";
			this.ntb_bed.Text = "0";
			this.ntb_bed.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.ntb_bed.TextChanged += new System.EventHandler(this.ntb_bed_TextChanged);
			this.ntb_bed.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ntb_bed_KeyPress);
			this.ntb_bed.Leave += new System.EventHandler(this.ntb_bed_Leave);
			this.label9.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
			this.label9.AutoSize = true;
			this.label9.Location = new System.Drawing.Point(604, 73);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(52, 14);
			this.label9.TabIndex = 6;
			this.label9.Text = "بستانكار:";
			this.label8.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
			this.label8.AutoSize = true;
			this.label8.BackColor = System.Drawing.Color.Transparent;
			this.label8.Location = new System.Drawing.Point(613, 47);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(43, 14);
			this.label8.TabIndex = 4;
			this.label8.Text = "بدهكار:";
			this.ntb_bas.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
			this.ntb_bas.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.ntb_bas.ForeColor = System.Drawing.Color.Red;
			this.ntb_bas.Location = new System.Drawing.Point(428, 72);
			this.ntb_bas.MaxLength = 15;
			this.ntb_bas.Name = "ntb_bas";
			this.ntb_bas.Size = new System.Drawing.Size(162, 22);
			this.ntb_bas.TabIndex = 2;
			this.ntb_bas.Tag = "label9,ou";
			this.ntb_bas.Text = "0";
			this.ntb_bas.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.ntb_bas.TextChanged += new System.EventHandler(this.ntb_bas_TextChanged);
			this.ntb_bas.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ntb_bas_KeyPress);
			this.ntb_bas.Leave += new System.EventHandler(this.ntb_bas_Leave);
			this.tb_sharh.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
			this.tb_sharh.Location = new System.Drawing.Point(23, 17);
			this.tb_sharh.MaxLength = 250;
			this.tb_sharh.Name = "tb_sharh";
			this.tb_sharh.Size = new System.Drawing.Size(567, 22);
			this.tb_sharh.TabIndex = 0;
			this.tb_sharh.Tag = "label7,ou";
			this.tb_sharh.Enter += new System.EventHandler(this.tb_sharh_Enter);
			this.tb_sharh.Leave += new System.EventHandler(this.tb_sharh_Leave);
			this.label7.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
			this.label7.AutoSize = true;
			this.label7.BackColor = System.Drawing.Color.Transparent;
			this.label7.Location = new System.Drawing.Point(621, 17);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(35, 14);
			this.label7.TabIndex = 2;
			this.label7.Text = "شرح:";
			this.groupBox3.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
			this.groupBox3.Controls.Add(this.tb_idcast);
			this.groupBox3.Controls.Add(this.label2);
			this.groupBox3.Controls.Add(this.tb_dat2);
			this.groupBox3.Controls.Add(this.tb_shhesab);
			this.groupBox3.Controls.Add(this.tb_serialchk);
			this.groupBox3.Controls.Add(this.tb_bank);
			this.groupBox3.Controls.Add(this.cb_bank);
			this.groupBox3.Controls.Add(this.label14);
			this.groupBox3.Controls.Add(this.label13);
			this.groupBox3.Controls.Add(this.label12);
			this.groupBox3.Controls.Add(this.label11);
			this.groupBox3.Controls.Add(this.label10);
			this.groupBox3.Location = new System.Drawing.Point(5, 356);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size(410, 97);
			this.groupBox3.TabIndex = 3;
			this.groupBox3.TabStop = false;
			this.groupBox3.Visible = false;
			this.tb_idcast.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
			this.tb_idcast.ButtonStyle = Janus.Windows.GridEX.EditControls.EditButtonStyle.Ellipsis;
			this.tb_idcast.Location = new System.Drawing.Point(7, 40);
			this.tb_idcast.Name = "tb_idcast";
			this.tb_idcast.Size = new System.Drawing.Size(124, 22);
			this.tb_idcast.TabIndex = 4;
			this.tb_idcast.ButtonClick += new System.EventHandler(this.tb_idcast_ButtonClick);
			this.tb_idcast.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_idcast_KeyDown);
			this.label2.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(143, 48);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(73, 14);
			this.label2.TabIndex = 10;
			this.label2.Text = "طرف حساب:";
			this.tb_dat2.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
			this.tb_dat2.Enabled = false;
			this.tb_dat2.Location = new System.Drawing.Point(7, 68);
			this.tb_dat2.MaxLength = 10;
			this.tb_dat2.Name = "tb_dat2";
			this.tb_dat2.Size = new System.Drawing.Size(124, 22);
			this.tb_dat2.TabIndex = 5;
			this.tb_dat2.Tag = "label13,in";
			this.tb_dat2.Enter += new System.EventHandler(this.tb_dat2_Enter);
			this.tb_dat2.Leave += new System.EventHandler(this.tb_dat2_Leave);
			this.tb_shhesab.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
			this.tb_shhesab.Enabled = false;
			this.tb_shhesab.Location = new System.Drawing.Point(216, 40);
			this.tb_shhesab.MaxLength = 20;
			this.tb_shhesab.Name = "tb_shhesab";
			this.tb_shhesab.Size = new System.Drawing.Size(124, 22);
			this.tb_shhesab.TabIndex = 1;
			this.tb_shhesab.Tag = "label12,in";
			this.tb_shhesab.Enter += new System.EventHandler(this.tb_shhesab_Enter);
			this.tb_shhesab.Leave += new System.EventHandler(this.tb_shhesab_Leave);
			this.tb_serialchk.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
			this.tb_serialchk.Enabled = false;
			this.tb_serialchk.Location = new System.Drawing.Point(216, 68);
			this.tb_serialchk.MaxLength = 20;
			this.tb_serialchk.Name = "tb_serialchk";
			this.tb_serialchk.Size = new System.Drawing.Size(124, 22);
			this.tb_serialchk.TabIndex = 2;
			this.tb_serialchk.Tag = "label11,in";
			this.tb_serialchk.Enter += new System.EventHandler(this.tb_serialchk_Enter);
			this.tb_serialchk.Leave += new System.EventHandler(this.tb_serialchk_Leave);
			this.tb_bank.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
			this.tb_bank.Enabled = false;
			this.tb_bank.Location = new System.Drawing.Point(216, 12);
			this.tb_bank.MaxLength = 50;
			this.tb_bank.Name = "tb_bank";
			this.tb_bank.Size = new System.Drawing.Size(124, 22);
			this.tb_bank.TabIndex = 0;
			this.tb_bank.Tag = "label10,in";
			this.tb_bank.Enter += new System.EventHandler(this.tb_bank_Enter);
			this.tb_bank.Leave += new System.EventHandler(this.tb_bank_Leave);
			this.cb_bank.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
			this.cb_bank.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cb_bank.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cb_bank.Enabled = false;
			this.cb_bank.FormattingEnabled = true;
			this.cb_bank.Location = new System.Drawing.Point(7, 12);
			this.cb_bank.Name = "cb_bank";
			this.cb_bank.Size = new System.Drawing.Size(124, 22);
			this.cb_bank.TabIndex = 3;
			this.cb_bank.Tag = "label14,in";
			this.cb_bank.Enter += new System.EventHandler(this.cb_bank_Enter);
			this.cb_bank.Leave += new System.EventHandler(this.cb_bank_Leave);
			this.label14.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
			this.label14.AutoSize = true;
			this.label14.BackColor = System.Drawing.Color.Transparent;
			this.label14.Location = new System.Drawing.Point(185, 16);
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size(31, 14);
			this.label14.TabIndex = 0;
			this.label14.Text = "بانك:";
			this.label13.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
			this.label13.AutoSize = true;
			this.label13.Location = new System.Drawing.Point(183, 72);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(33, 14);
			this.label13.TabIndex = 8;
			this.label13.Text = "تاريخ:";
			this.label12.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
			this.label12.AutoSize = true;
			this.label12.Location = new System.Drawing.Point(342, 48);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(65, 14);
			this.label12.TabIndex = 4;
			this.label12.Text = "ش حساب:";
			this.label11.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
			this.label11.AutoSize = true;
			this.label11.Location = new System.Drawing.Point(345, 72);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(47, 14);
			this.label11.TabIndex = 6;
			this.label11.Text = "سريال :";
			this.label10.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
			this.label10.AutoSize = true;
			this.label10.BackColor = System.Drawing.Color.Transparent;
			this.label10.Location = new System.Drawing.Point(345, 16);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(31, 14);
			this.label10.TabIndex = 0;
			this.label10.Text = "بانك:";
			this.tb_search.Location = new System.Drawing.Point(355, 501);
			this.tb_search.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.tb_search.Name = "tb_search";
			this.tb_search.Size = new System.Drawing.Size(22, 22);
			this.tb_search.TabIndex = 7;
			this.tb_search.TabStop = false;
			this.tb_search.Text = "%%";
			this.tb_search.Visible = false;
			this.cb_amaliat.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cb_amaliat.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cb_amaliat.FormattingEnabled = true;
			this.cb_amaliat.Items.AddRange(new object[]
			{
				"خنثي",
				"چك"
			});
			this.cb_amaliat.Location = new System.Drawing.Point(383, 501);
			this.cb_amaliat.Name = "cb_amaliat";
			this.cb_amaliat.Size = new System.Drawing.Size(26, 22);
			this.cb_amaliat.TabIndex = 6;
			this.cb_amaliat.Visible = false;
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(360, 500);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(66, 14);
			this.label6.TabIndex = 5;
			this.label6.Text = "نوع عمليات:";
			this.label6.Visible = false;
			base.AutoScaleDimensions = new System.Drawing.SizeF(7f, 14f);
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			base.ClientSize = new System.Drawing.Size(679, 529);
			base.Controls.Add(this.btn_help);
			base.Controls.Add(this.bt_tmpexit);
			base.Controls.Add(this.bt_sabt);
			base.Controls.Add(this.groupBox2);
			base.Controls.Add(this.uit);
			base.Controls.Add(this.dg_sarfasl_newsanad_tasvie);
			base.Controls.Add(this.tb_monprice);
			base.Controls.Add(this.gb_Visitor);
			base.Controls.Add(this.label30);
			base.Controls.Add(this.groupBox1);
			base.Controls.Add(this.groupBox3);
			base.Controls.Add(this.tb_search);
			base.Controls.Add(this.cb_amaliat);
			base.Controls.Add(this.label6);
			base.Name = "frmAddMixDoc_tasvie";
			this.Text = "ردیف جدید";
			base.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmAddMixDoc_FormClosing);
			base.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmAddMixDoc_FormClosed);
			base.Load += new System.EventHandler(this.frmAddMixDoc_Load);
			base.Shown += new System.EventHandler(this.frmAddMixDoc_Shown);
			base.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmAddMixDoc_KeyDown);
			base.Resize += new System.EventHandler(this.frmAddMixDoc_Resize);
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)this.dg_sarfasl_newsanad_tasvie).EndInit();
			this.gb_Visitor.ResumeLayout(false);
			this.gb_Visitor.PerformLayout();
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.groupBox3.ResumeLayout(false);
			this.groupBox3.PerformLayout();
			base.ResumeLayout(false);
			base.PerformLayout();
		}
	}
}
