/*
 * A Windows Forms screen that lists installment sales and reverts a chosen one to its state before
 * the installments were set up. Every database call goes through the stored procedure
 * return_faghsat_sp, and the @st parameter picks the branch: 1 lists all sales, 2 lists the
 * installments of one id, 3 checks a typed number, and 4 loads the matching sale. A sale counts as
 * chosen only after Enter on the top grid copies its id into the hidden tb_idtotatghsat box. Any
 * selection change sets that id back to 0. The revert button re-checks permission and paid
 * installments before calling run_sp.return_forosh_aghsati.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Management;
using System.Windows.Forms;
using Janus.Windows.GridEX;

namespace CYVELIN
{
	public class frmreturn_faghsati : orginal1
	{
		private Janus.Windows.EditControls.UIGroupBox panel2;
		private Janus.Windows.GridEX.EditControls.EditBox tb_Shomarehsabt;
		private Label label1;
		private GridEX dg_Ghestbandi;
		private Janus.Windows.EditControls.UIButton bt_khorooj;
		private Janus.Windows.EditControls.UIButton bt_baygani;
		private GridEX dg_forusheaghsati;
		private Janus.Windows.EditControls.UIGroupBox panel6;
		public Janus.Windows.EditControls.UIGroupBox grbx_totaghsat;
		/// <summary>
		/// Hidden box that is not a tab stop and holds the id of the chosen sale; "0" means no sale
		/// is chosen, and the revert button refuses to run while it is 0.
		/// </summary>
		private Janus.Windows.GridEX.EditControls.EditBox tb_idtotatghsat;
		private Janus.Windows.EditControls.UIButton btn_help;
		/// <summary>
		/// One connection shared by all query methods. Each method opens it and closes it in
		/// finally, and calling Open on an already open SqlConnection throws, so these queries must
		/// not nest.
		/// </summary>
		private SqlConnection conn = new SqlConnection(mainclass.ConString());
		private IContainer components = null;

		public frmreturn_faghsati()
		{
			InitializeComponent();
		}

		private void fill_dg_forusheaghsati()
		{
			var dateTable = new DataTable();
			try
			{
				conn.Open();
				var sqlCommand = conn.CreateCommand();
				sqlCommand.CommandType = CommandType.StoredProcedure;
				sqlCommand.CommandText = "return_faghsat_sp";
				sqlCommand.Parameters.AddWithValue("@st", 1);
				var sqlDataAdapter = new SqlDataAdapter(sqlCommand);
				dateTable.Clear();
				sqlDataAdapter.Fill(dateTable);
				dg_forusheaghsati.DataSource = dateTable;
			}
			catch (SqlException ex)
			{
				MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign, false);
				run_sp.set_exception_log(Name, "return_faghsat_sp", extention.setlenformsg(ex.Message), "1");
			}
			catch (Exception ex2)
			{
				run_sp.set_exception_log(Name, "fill_dg_forusheaghsati()", extention.setlenformsg(ex2.Message), "");
			}
			finally
			{
				conn.Close();
			}
		}

		private void fill_dg_Ghestbandi()
		{
			if (dg_forusheaghsati.RowCount <= 0)
			{
				return;
			}
			var dateTable = new DataTable();
			var id = Convert.ToInt32(mainclass.Nz(tb_idtotatghsat.Text, "0"));
			try
			{
				conn.Open();
				var sqlCommand = conn.CreateCommand();
				sqlCommand.CommandType = CommandType.StoredProcedure;
				sqlCommand.CommandText = "return_faghsat_sp";
				sqlCommand.Parameters.AddWithValue("@st", 2);
				sqlCommand.Parameters.AddWithValue("@id", id);
				var sqlDataAdapter = new SqlDataAdapter(sqlCommand);
				dateTable.Clear();
				sqlDataAdapter.Fill(dateTable);
				dg_Ghestbandi.DataSource = dateTable;
			}
			catch (SqlException ex)
			{
				MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign, false);
				run_sp.set_exception_log(Name, "return_faghsat_sp", extention.setlenformsg(ex.Message), "2");
			}
			catch (Exception ex2)
			{
				run_sp.set_exception_log(Name, "fill_dg_Ghestbandi()", extention.setlenformsg(ex2.Message), "");
			}
			finally
			{
				conn.Close();
			}
		}

		/// <summary>
		/// Saved grid layouts are loaded before the shared frm_load hook and before the first fill,
		/// so the stored column settings apply to the fresh data.
		/// </summary>
		private void ag_Load(object sender, EventArgs e)
		{
			rpti.userset();
			if (globalvarable.grid_setting)
			{
				dg_forusheaghsati.LoadComponentSettings();
				dg_Ghestbandi.LoadComponentSettings();
			}
			myclass.s.frm_load(this);
			fill_dg_forusheaghsati();
		}

		private void ag_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Escape)
			{
				Close();
			}
		}

		private void bt_khorooj_Click(object sender, EventArgs e)
		{
			Close();
		}

		private void ag_FormClosed(object sender, FormClosedEventArgs e)
		{
			myclass.s.frm_close(this);
		}

		/// <summary>
		/// Runs when the search box loses focus. Empty text is ignored with no message. Non-numeric
		/// text reselects the box and returns before any query runs.
		/// </summary>
		private void tb_Shomarehsabt_Leave(object sender, EventArgs e)
		{
			myclass.s.leave(sender);
			var dataSet = new DataSet();
			if (string.IsNullOrEmpty(tb_Shomarehsabt.Text.Trim()))
			{
				return;
			}
			if (!mainclass.IsNumeric(tb_Shomarehsabt.Text.Trim(), "", 0, 1))
			{
				MessageBox.Show("این عبارت ارزش عددی ندارد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign, false);
				tb_Shomarehsabt.SelectAll();
				tb_Shomarehsabt.Focus();
				return;
			}
			var id = Convert.ToInt32(tb_Shomarehsabt.Text.Trim());
			// @st=3 returns two result sets: table 0 with count c and table 1 with count c2. Any
			// exception returns early, so the checks below only see a completed fill.
			try
			{
				conn.Open();
				var sqlCommand = conn.CreateCommand();
				sqlCommand.CommandType = CommandType.StoredProcedure;
				sqlCommand.CommandText = "return_faghsat_sp";
				sqlCommand.Parameters.AddWithValue("@st", 3);
				sqlCommand.Parameters.AddWithValue("@id", id);
				var sqlDataAdapter = new SqlDataAdapter(sqlCommand);
				dataSet.Clear();
				sqlDataAdapter.Fill(dataSet);
			}
			catch (SqlException ex)
			{
				MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign, false);
				run_sp.set_exception_log(Name, "return_faghsat_sp", extention.setlenformsg(ex.Message), "3");
				return;
			}
			catch (Exception ex2)
			{
				run_sp.set_exception_log(Name, "tb_Shomarehsabt_Leave()", extention.setlenformsg(ex2.Message), "");
				return;
			}
			finally
			{
				conn.Close();
			}
			// c of 0 means the number does not exist. A nonzero c2 means a paid installment blocks
			// the operation. Only when neither holds does @st=4 run and replace the top grid's
			// contents with the matching sale.
			if (Convert.ToInt32(dataSet.Tables[0].Rows[0]["c"]) == 0)
			{
				MessageBox.Show("این شماره تاکنون ثبت نشده است", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign, false);
			}
			else if (Convert.ToInt32(dataSet.Tables[1].Rows[0]["c2"]) != 0)
			{
				MessageBox.Show(" این شماره اقساطی دارای قسط پرداخت شده می باشدو نمی توان در این قسمت بر روی آن عملیاتی انجام داد ", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign, false);
			}
			else
			{
				try
				{
					conn.Open();
					var sqlCommand = conn.CreateCommand();
					sqlCommand.CommandType = CommandType.StoredProcedure;
					sqlCommand.CommandText = "return_faghsat_sp";
					sqlCommand.Parameters.AddWithValue("@st", 4);
					sqlCommand.Parameters.AddWithValue("@id", id);
					var sqlDataAdapter = new SqlDataAdapter(sqlCommand);
					dataSet.Clear();
					sqlDataAdapter.Fill(dataSet);
					dg_forusheaghsati.DataSource = dataSet.Tables[0];
				}
				catch (SqlException ex)
				{
					MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign, false);
					run_sp.set_exception_log(Name, "return_faghsat_sp", extention.setlenformsg(ex.Message), "4");
				}
				catch (Exception ex2)
				{
					run_sp.set_exception_log(Name, "tb_Shomarehsabt_Leave()", extention.setlenformsg(ex2.Message), "");
				}
				finally
				{
					conn.Close();
				}
			}
		}

		/// <summary>
		/// Clearing the lower grid and the id on every selection change keeps an id from one row
		/// from being applied to another row. The user must press Enter again on the new row.
		/// </summary>
		private void dg_forusheaghsati_SelectionChanged(object sender, EventArgs e)
		{
			dg_Ghestbandi.DataSource = null;
			tb_idtotatghsat.Text = "0";
		}

		/// <summary>
		/// Guards run in order: both grids must have rows, the period must allow new entries, and
		/// an id must be chosen. chk_aghsat_for_return then repeats the paid-installment check at
		/// click time. The form closes only after return_forosh_aghsati reports success.
		/// </summary>
		private void bt_baygani_Click(object sender, EventArgs e)
		{
			if (dg_forusheaghsati.RowCount <= 0)
			{
				return;
			}
			if (dg_Ghestbandi.RowCount <= 0)
			{
				return;
			}
			if (!run_sp.chk_permis_sanad())
			{
				MessageBox.Show("امکان ثبت  جدید در این دوره وجود ندارد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign, false);
				return;
			}
			if (Convert.ToInt32(mainclass.Nz(tb_idtotatghsat.Text, "0")) == 0)
			{
				MessageBox.Show("فروش اقساطی انتخاب نشده است ,لطفا برای انتخاب فروش اقساطی مورد نظر بر روی آن در لیست بالایی کلید ENTER را فشار دهید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign, false);
				return;
			}
			var id = Convert.ToInt32(mainclass.Nz(tb_idtotatghsat.Text, "0"));
			if (!run_sp.chk_aghsat_for_return(id))
			{
				MessageBox.Show(" این شماره اقساطی دارای قسط پرداخت شده می باشدو نمی توان در این قسمت بر روی آن عملیاتی انجام داد ", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign, false);
			}
			else if (!run_sp.return_forosh_aghsati(id))
			{
				MessageBox.Show("انجام عمليات با شكست مواجه شد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign, false);
			}
			else
			{
				MessageBox.Show(" بازگشت فروش اقساطی به شماره  " + id + " به حالت قبل از قسط بندی با موفقیت انجام شد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign, false);
				Close();
			}
		}

		/// <summary>
		/// Suppressing Enter stops the key press from going further. Moving focus to the grid fires
		/// the box's Leave handler, which runs the search.
		/// </summary>
		private void tb_Shomarehsabt_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				e.SuppressKeyPress = true;
				dg_forusheaghsati.Focus();
			}
		}

		/// <summary>
		/// Settings are saved on FormClosing, which fires before the FormClosed handler calls
		/// frm_close.
		/// </summary>
		private void form4_FormClosing(object sender, FormClosingEventArgs e)
		{
			myclass.s.save_form_setting(this);
		}

		private void dg_forusheaghsati_FormattingRow(object sender, RowLoadEventArgs e)
		{
		}

		/// <summary>
		/// Right-click opens a settings window for this grid. It is shown with Show rather than
		/// ShowDialog, so it does not block this form.
		/// </summary>
		private void dg_forusheaghsati_MouseClick(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Right)
			{
				var frmgridxsetting = new frmgridxsetting(dg_forusheaghsati);
				frmgridxsetting.Show();
			}
		}

		private void dg_Ghestbandi_MouseClick(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Right)
			{
				var frmgridxsetting = new frmgridxsetting(dg_Ghestbandi);
				frmgridxsetting.Show();
			}
		}

		/// <summary>
		/// Pause removes the grid's sorting. Return reads the "id" cell of the current row into the
		/// hidden box and loads its installments. Left clears the choice and reloads the full list,
		/// undoing a number search.
		/// </summary>
		private void dg_forusheaghsati_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Pause)
			{
				myclass.s.remove_gridex_sorts(dg_forusheaghsati);
			}
			if (e.KeyCode == Keys.Return)
			{
				e.SuppressKeyPress = true;
				var value = Convert.ToInt32(dg_forusheaghsati.GetRow().Cells["id"].Value);
				tb_idtotatghsat.Text = value.ToString();
				fill_dg_Ghestbandi();
			}
			if (e.KeyCode == Keys.Left)
			{
				dg_Ghestbandi.DataSource = null;
				tb_idtotatghsat.Text = "0";
				fill_dg_forusheaghsati();
			}
		}

		private void dg_Ghestbandi_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Pause)
			{
				myclass.s.remove_gridex_sorts(dg_Ghestbandi);
			}
		}

		private void chk_hazfedirkard_CheckedChanged(object sender, EventArgs e)
		{
		}

		private void rdb_hazf_CheckedChanged(object sender, EventArgs e)
		{
		}

		private void rdb_bazgasht_CheckedChanged(object sender, EventArgs e)
		{
		}

		private void tb_Shomarehsabt_Enter(object sender, EventArgs e)
		{
			myclass.s.enter(sender);
		}

		private void tb_idtotatghsat_Enter(object sender, EventArgs e)
		{
			myclass.s.enter(sender);
		}

		private void tb_idtotatghsat_Leave(object sender, EventArgs e)
		{
			myclass.s.leave(sender);
		}

		private void btn_help_Click(object sender, EventArgs e)
		{
			helpsaba.show(this);
		}

		private void frmreturn_faghsati_Resize(object sender, EventArgs e)
		{
			ResumeLayout();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the controls and wires every handler above. The top grid's EnterKeyBehavior of
		/// None leaves Return to dg_forusheaghsati_KeyDown. The search box's MaxLength of 9 caps
		/// input at 999,999,999, which fits in Int32 (maximum 2,147,483,647).
		/// </summary>
		private void InitializeComponent()
		{
			var dg_forusheaghsati_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
			var resources = new System.ComponentModel.ComponentResourceManager(typeof(CYVELIN.frmreturn_faghsati));
			var dg_Ghestbandi_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
			dg_forusheaghsati = new Janus.Windows.GridEX.GridEX();
			tb_Shomarehsabt = new Janus.Windows.GridEX.EditControls.EditBox();
			label1 = new System.Windows.Forms.Label();
			panel2 = new Janus.Windows.EditControls.UIGroupBox();
			dg_Ghestbandi = new Janus.Windows.GridEX.GridEX();
			bt_khorooj = new Janus.Windows.EditControls.UIButton();
			bt_baygani = new Janus.Windows.EditControls.UIButton();
			panel6 = new Janus.Windows.EditControls.UIGroupBox();
			tb_idtotatghsat = new Janus.Windows.GridEX.EditControls.EditBox();
			grbx_totaghsat = new Janus.Windows.EditControls.UIGroupBox();
			btn_help = new Janus.Windows.EditControls.UIButton();
			((System.ComponentModel.ISupportInitialize)(dg_forusheaghsati)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(panel2)).BeginInit();
			panel2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(dg_Ghestbandi)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(panel6)).BeginInit();
			panel6.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(grbx_totaghsat)).BeginInit();
			grbx_totaghsat.SuspendLayout();
			SuspendLayout();
			dg_forusheaghsati.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
			dg_forusheaghsati.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right | System.Windows.Forms.AnchorStyles.Top;
			dg_forusheaghsati_DesignTimeLayout.LayoutString = resources.GetString("dg_forusheaghsati_DesignTimeLayout.LayoutString");
			dg_forusheaghsati.DesignTimeLayout = dg_forusheaghsati_DesignTimeLayout;
			dg_forusheaghsati.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.None;
			dg_forusheaghsati.FocusCellDisplayMode = Janus.Windows.GridEX.FocusCellDisplayMode.HighlightActive;
			dg_forusheaghsati.Font = new System.Drawing.Font("Tahoma", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			dg_forusheaghsati.GroupByBoxVisible = false;
			dg_forusheaghsati.HideSelection = Janus.Windows.GridEX.HideSelection.HighlightInactive;
			dg_forusheaghsati.Location = new System.Drawing.Point(3, 18);
			dg_forusheaghsati.Name = "dg_forusheaghsati";
			dg_forusheaghsati.RecordNavigator = true;
			dg_forusheaghsati.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			dg_forusheaghsati.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
			dg_forusheaghsati.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
			dg_forusheaghsati.SelectedFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Vertical;
			dg_forusheaghsati.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
			dg_forusheaghsati.SelectedInactiveFormatStyle.BackColor = System.Drawing.Color.Cornsilk;
			dg_forusheaghsati.Size = new System.Drawing.Size(783, 261);
			dg_forusheaghsati.TabIndex = 0;
			dg_forusheaghsati.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.ControlNavigation;
			dg_forusheaghsati.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
			dg_forusheaghsati.SelectionChanged += new System.EventHandler(dg_forusheaghsati_SelectionChanged);
			dg_forusheaghsati.MouseClick += new System.Windows.Forms.MouseEventHandler(dg_forusheaghsati_MouseClick);
			dg_forusheaghsati.KeyDown += new System.Windows.Forms.KeyEventHandler(dg_forusheaghsati_KeyDown);
			dg_forusheaghsati.FormattingRow += new Janus.Windows.GridEX.RowLoadEventHandler(dg_forusheaghsati_FormattingRow);
			tb_Shomarehsabt.Anchor = System.Windows.Forms.AnchorStyles.Right | System.Windows.Forms.AnchorStyles.Top;
			tb_Shomarehsabt.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
			tb_Shomarehsabt.Location = new System.Drawing.Point(423, 10);
			tb_Shomarehsabt.MaxLength = 9;
			tb_Shomarehsabt.Name = "tb_Shomarehsabt";
			tb_Shomarehsabt.Size = new System.Drawing.Size(185, 22);
			tb_Shomarehsabt.TabIndex = 0;
			tb_Shomarehsabt.Tag = "label1,se";
			tb_Shomarehsabt.Leave += new System.EventHandler(tb_Shomarehsabt_Leave);
			tb_Shomarehsabt.Enter += new System.EventHandler(tb_Shomarehsabt_Enter);
			tb_Shomarehsabt.KeyDown += new System.Windows.Forms.KeyEventHandler(tb_Shomarehsabt_KeyDown);
			label1.Anchor = System.Windows.Forms.AnchorStyles.Right | System.Windows.Forms.AnchorStyles.Top;
			label1.AutoSize = true;
			label1.Location = new System.Drawing.Point(626, 14);
			label1.Name = "label1";
			label1.Size = new System.Drawing.Size(154, 14);
			label1.TabIndex = 1;
			label1.Text = "جستجو بر اساس شماره ثبت";
			panel2.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			panel2.Controls.Add(dg_Ghestbandi);
			panel2.Location = new System.Drawing.Point(2, 317);
			panel2.Name = "panel2";
			panel2.Size = new System.Drawing.Size(786, 172);
			panel2.TabIndex = 1;
			dg_Ghestbandi.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
			dg_Ghestbandi.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right | System.Windows.Forms.AnchorStyles.Top;
			dg_Ghestbandi_DesignTimeLayout.LayoutString = resources.GetString("dg_Ghestbandi_DesignTimeLayout.LayoutString");
			dg_Ghestbandi.DesignTimeLayout = dg_Ghestbandi_DesignTimeLayout;
			dg_Ghestbandi.FocusCellDisplayMode = Janus.Windows.GridEX.FocusCellDisplayMode.HighlightActive;
			dg_Ghestbandi.Font = new System.Drawing.Font("Tahoma", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
			dg_Ghestbandi.GroupByBoxVisible = false;
			dg_Ghestbandi.Location = new System.Drawing.Point(0, 0);
			dg_Ghestbandi.Name = "dg_Ghestbandi";
			dg_Ghestbandi.RecordNavigator = true;
			dg_Ghestbandi.SelectedInactiveFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
			dg_Ghestbandi.SelectedInactiveFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
			dg_Ghestbandi.SelectedInactiveFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Vertical;
			dg_Ghestbandi.SelectedInactiveFormatStyle.ForeColor = System.Drawing.Color.Yellow;
			dg_Ghestbandi.Size = new System.Drawing.Size(786, 172);
			dg_Ghestbandi.TabIndex = 0;
			dg_Ghestbandi.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.ControlNavigation;
			dg_Ghestbandi.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
			dg_Ghestbandi.MouseClick += new System.Windows.Forms.MouseEventHandler(dg_Ghestbandi_MouseClick);
			dg_Ghestbandi.KeyDown += new System.Windows.Forms.KeyEventHandler(dg_Ghestbandi_KeyDown);
			bt_khorooj.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
			bt_khorooj.Font = new System.Drawing.Font("Tahoma", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
			bt_khorooj.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Right;
			bt_khorooj.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
			bt_khorooj.Location = new System.Drawing.Point(583, 495);
			bt_khorooj.Name = "bt_khorooj";
			bt_khorooj.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
			bt_khorooj.Office2007CustomColor = System.Drawing.Color.SteelBlue;
			bt_khorooj.Size = new System.Drawing.Size(60, 60);
			bt_khorooj.TabIndex = 3;
			bt_khorooj.Tag = "ex";
			bt_khorooj.Text = "خروج";
			bt_khorooj.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
			bt_khorooj.Click += new System.EventHandler(bt_khorooj_Click);
			bt_baygani.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
			bt_baygani.Font = new System.Drawing.Font("Tahoma", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
			bt_baygani.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Right;
			bt_baygani.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
			bt_baygani.Location = new System.Drawing.Point(644, 495);
			bt_baygani.Name = "bt_baygani";
			bt_baygani.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
			bt_baygani.Office2007CustomColor = System.Drawing.Color.SteelBlue;
			bt_baygani.Size = new System.Drawing.Size(145, 60);
			bt_baygani.TabIndex = 2;
			bt_baygani.Tag = "ca";
			bt_baygani.Text = "بازگشت فروش اقساطی";
			bt_baygani.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
			bt_baygani.Click += new System.EventHandler(bt_baygani_Click);
			panel6.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right | System.Windows.Forms.AnchorStyles.Top;
			panel6.Controls.Add(tb_idtotatghsat);
			panel6.Controls.Add(label1);
			panel6.Controls.Add(tb_Shomarehsabt);
			panel6.Location = new System.Drawing.Point(0, 0);
			panel6.Name = "panel6";
			panel6.Size = new System.Drawing.Size(790, 34);
			panel6.TabIndex = 0;
			tb_idtotatghsat.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
			tb_idtotatghsat.Location = new System.Drawing.Point(3, 8);
			tb_idtotatghsat.Name = "tb_idtotatghsat";
			tb_idtotatghsat.Size = new System.Drawing.Size(37, 22);
			tb_idtotatghsat.TabIndex = 2;
			tb_idtotatghsat.TabStop = false;
			tb_idtotatghsat.Visible = false;
			tb_idtotatghsat.Leave += new System.EventHandler(tb_idtotatghsat_Leave);
			tb_idtotatghsat.Enter += new System.EventHandler(tb_idtotatghsat_Enter);
			grbx_totaghsat.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right | System.Windows.Forms.AnchorStyles.Top;
			grbx_totaghsat.BackColor = System.Drawing.Color.Transparent;
			grbx_totaghsat.Controls.Add(dg_forusheaghsati);
			grbx_totaghsat.Location = new System.Drawing.Point(0, 32);
			grbx_totaghsat.Name = "grbx_totaghsat";
			grbx_totaghsat.Size = new System.Drawing.Size(789, 282);
			grbx_totaghsat.TabIndex = 1;
			grbx_totaghsat.Text = "فروش اقساطی";
			btn_help.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
			btn_help.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
			btn_help.Font = new System.Drawing.Font("Tahoma", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			btn_help.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Right;
			btn_help.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
			btn_help.Location = new System.Drawing.Point(2, 495);
			btn_help.Name = "btn_help";
			btn_help.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
			btn_help.Office2007CustomColor = System.Drawing.Color.SteelBlue;
			btn_help.ShowFocusRectangle = false;
			btn_help.Size = new System.Drawing.Size(60, 60);
			btn_help.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
			btn_help.TabIndex = 63;
			btn_help.Tag = "help";
			btn_help.Text = "راهنما";
			btn_help.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
			btn_help.Click += new System.EventHandler(btn_help_Click);
			AutoScaleDimensions = new System.Drawing.SizeF(7f, 14f);
			AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			BackColor = System.Drawing.Color.WhiteSmoke;
			ClientSize = new System.Drawing.Size(790, 564);
			Controls.Add(btn_help);
			Controls.Add(panel6);
			Controls.Add(bt_khorooj);
			Controls.Add(grbx_totaghsat);
			Controls.Add(bt_baygani);
			Controls.Add(panel2);
			Font = new System.Drawing.Font("Tahoma", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
			Name = "frmreturn_faghsati";
			Text = "بازگرداندن فروش اقساطی به حالت قبل از قسط بندی";
			Load += new System.EventHandler(ag_Load);
			FormClosed += new System.Windows.Forms.FormClosedEventHandler(ag_FormClosed);
			FormClosing += new System.Windows.Forms.FormClosingEventHandler(form4_FormClosing);
			Resize += new System.EventHandler(frmreturn_faghsati_Resize);
			KeyDown += new System.Windows.Forms.KeyEventHandler(ag_KeyDown);
			((System.ComponentModel.ISupportInitialize)(dg_forusheaghsati)).EndInit();
			((System.ComponentModel.ISupportInitialize)(panel2)).EndInit();
			panel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(dg_Ghestbandi)).EndInit();
			((System.ComponentModel.ISupportInitialize)(panel6)).EndInit();
			panel6.ResumeLayout(false);
			panel6.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(grbx_totaghsat)).EndInit();
			grbx_totaghsat.ResumeLayout(false);
			ResumeLayout(false);
		}
	}
}
