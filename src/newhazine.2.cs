/*
 * Windows form for adding, editing and removing expense headings. All database work goes through
 * the stored procedure new_haz_sp, where the @st value picks the operation, or through helpers in
 * run_sp, main and mainclass. On load the group combo and the grid are filled, and typing into the
 * grid narrows the list through the sstr filter. Double-clicking a row copies it into the input
 * fields and switches the hidden cmb_edit from index 0 (insert) to index 1 (edit); btn_sbt_Click
 * then validates, inserts or updates by that index, returns the form to insert mode and reloads
 * the grid. old_obdato and old_cod_tafseal are set when a row is opened and let a group change be
 * undone without losing the row's original detail code.
 */
using Janus.Windows.EditControls;
using Janus.Windows.GridEX;
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace CYVELIN
{
	/// <summary>
	/// Each database call opens its own connection from mainclass.ConString(). Shared form
	/// behaviour (load, close, saved settings, focus styling) comes from myclass.s.
	/// </summary>
	public class newhazine : Form
	{
		/// <summary>
		/// Group id (idmoin) of the row opened for editing. cmb_ghazine_SelectedIndexChanged
		/// compares the chosen group with it to decide whether to restore old_cod_tafseal. It is
		/// reset to 0 when the edit finishes.
		/// </summary>
		private decimal old_obdato;

		/// <summary>
		/// Detail code the edited row had when it was opened; it is shown again if the user moves
		/// back to the original group.
		/// </summary>
		private decimal old_cod_tafseal;

		/// <summary>
		/// Filter text built up by dg_hazine_KeyPress and read by filldg_haz. The Left arrow key in
		/// the grid empties it.
		/// </summary>
		private string sstr;

		private UIButton btn_del_haz;

		/// <summary>
		/// Hidden mode selector: index 0 means insert and index 1 means edit an existing row. Its
		/// item text is copied onto btn_sbt.
		/// </summary>
		private UIComboBox cmb_edit;

		private UIGroupBox panel1;

		private TextBox tb_nam_hazine;

		private Label lb_sandoghName;

		private UIComboBox cmb_ghazine;

		private Label lb_obdato_sandogh;

		private UIButton btn_newgroup_haz;

		private UIButton btn_enseraf_haz;

		private UIButton btn_sbt;

		/// <summary>
		/// Saved as ctrl 1 or 0. Rows with it set get an extra usage check before they can be
		/// deleted.
		/// </summary>
		private UICheckBox chbx_ctrl1;

		private TextBox tb_tafseal;

		private Label label2;

		/// <summary>
		/// Locked while a row is being edited; its value is the key passed to run_sp.update_hazine.
		/// </summary>
		private TextBox tb_id;

		private Label label1;

		private GridEX dg_hazine;

		private UIButton btn_help;

		private IContainer components = null;

		public newhazine()
		{
			this.InitializeComponent();
		}

		public bool repeatyname(string b)
		{
			int num = 0;
			SqlConnection sqlConnection = new SqlConnection(mainclass.ConString());
			int num2 = 1;
			try
			{
				sqlConnection.Open();
				SqlCommand sqlCommand = sqlConnection.CreateCommand();
				sqlCommand.CommandType = CommandType.StoredProcedure;
				sqlCommand.CommandText = "new_haz_sp";
				sqlCommand.Parameters.AddWithValue("@st", num2);
				sqlCommand.Parameters.AddWithValue("@nam", b);
				SqlParameter sqlParameter = sqlCommand.Parameters.Add("@outvar", SqlDbType.Int);
				sqlParameter.Direction = ParameterDirection.Output;
				// The scalar result is ignored; only the output parameter is read after execution.
				sqlCommand.ExecuteScalar();
				num = (int)sqlCommand.Parameters["@outvar"].Value;
			}
			catch (SqlException ex)
			{
				MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
				run_sp.set_exception_log(this.Name, "new_haz_sp", extention.setlenformsg(ex.Message), num2.ToString());
			}
			catch (Exception ex2)
			{
				// A DBNull @outvar fails the int cast and ends up here, logged but not shown.
				run_sp.set_exception_log(this.Name, "no_sp,repeatyname()", extention.setlenformsg(ex2.Message), "");
			}
			finally
			{
				sqlConnection.Close();
			}
			return num > 0;
		}

		private void newhazine_Load(object sender, EventArgs e)
		{
			// Lets newhazine_KeyDown see Return and Escape before the focused control does.
			base.KeyPreview = true;
			this.fillcmbhazinegroup();
			this.filldg_haz();
			if (this.cmb_edit.Items.Count > 0)
			{
				// Index 0 starts the form in insert mode.
				this.cmb_edit.SelectedIndex = 0;
			}
			myclass.s.frm_load(this);
			// At the filldg_haz call above sstr was still null, so the grid loaded with "%%".
			// Typing now appends to "%%" itself, so typing a gives sstr "%%a", sent as "%%%a%".
			this.sstr = "%%";
		}

		private void btn_enseraf_haz_Click(object sender, EventArgs e)
		{
			base.Close();
		}

		/// <summary>
		/// Return acts like Tab everywhere except the grid, where dg_hazine_KeyDown turns Return
		/// into opening the row for editing.
		/// </summary>
		private void newhazine_KeyDown(object sender, KeyEventArgs e)
		{
			switch (e.KeyCode)
			{
			case Keys.Return:
				if (!this.dg_hazine.Focused)
				{
					SendKeys.Send("{tab}");
				}
				return;
			case Keys.Escape:
				base.Close();
				return;
			default:
				return;
			}
		}

		/// <summary>
		/// Escape also closes the form on key release, not only in newhazine_KeyDown.
		/// </summary>
		private void newhazine_KeyUp(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Escape)
			{
				base.Close();
			}
		}

		public void fillcmbhazinegroup()
		{
			SqlConnection sqlConnection = new SqlConnection(mainclass.ConString());
			int num = 0;
			try
			{
				DataSet dataSet = new DataSet();
				dataSet.Clear();
				sqlConnection.Open();
				SqlCommand sqlCommand = sqlConnection.CreateCommand();
				sqlCommand.CommandType = CommandType.StoredProcedure;
				sqlCommand.CommandText = "new_haz_sp";
				sqlCommand.Parameters.AddWithValue("@st", num);
				SqlDataAdapter sqlDataAdapter = new SqlDataAdapter(sqlCommand);
				sqlDataAdapter.Fill(dataSet);
				this.cmb_ghazine.DataSource = dataSet.Tables[0];
				this.cmb_ghazine.DisplayMember = "msharh";
				this.cmb_ghazine.ValueMember = "id";
			}
			catch (SqlException ex)
			{
				MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
				run_sp.set_exception_log(this.Name, "new_haz_sp", extention.setlenformsg(ex.Message), num.ToString());
			}
			catch (Exception ex2)
			{
				run_sp.set_exception_log(this.Name, "no_sp,fillcmbhazinegroup()", extention.setlenformsg(ex2.Message), "");
			}
			finally
			{
				sqlConnection.Close();
			}
		}

		public void filldg_haz()
		{
			if (string.IsNullOrEmpty(this.sstr))
			{
				this.sstr = "";
			}
			string text = "%" + this.sstr + "%";
			SqlConnection sqlConnection = new SqlConnection(mainclass.ConString());
			int num = 5;
			try
			{
				DataSet dataSet = new DataSet();
				dataSet.Clear();
				sqlConnection.Open();
				SqlCommand sqlCommand = sqlConnection.CreateCommand();
				sqlCommand.CommandType = CommandType.StoredProcedure;
				sqlCommand.CommandText = "new_haz_sp";
				sqlCommand.Parameters.AddWithValue("@st", num);
				sqlCommand.Parameters.AddWithValue("@sstr", text);
				SqlDataAdapter sqlDataAdapter = new SqlDataAdapter(sqlCommand);
				sqlDataAdapter.Fill(dataSet);
				this.dg_hazine.DataSource = dataSet.Tables[0];
			}
			catch (SqlException ex)
			{
				MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
				run_sp.set_exception_log(this.Name, "new_haz_sp", extention.setlenformsg(ex.Message), num.ToString());
			}
			catch (Exception ex2)
			{
				run_sp.set_exception_log(this.Name, "no_sp,filldg_haz()", extention.setlenformsg(ex2.Message), "");
			}
			finally
			{
				sqlConnection.Close();
			}
		}

		/// <summary>
		/// Checks in this order: a non-empty name, a selected group, a non-empty account id and
		/// detail code, the code against the id and group, then the id. Each failure focuses the
		/// field at fault and returns without saving.
		/// </summary>
		private void btn_sbt_Click(object sender, EventArgs e)
		{
			if (string.IsNullOrEmpty(this.tb_nam_hazine.Text.Trim()))
			{
				MessageBox.Show("لطفا نام سر فصل هزینه را وارد كنيد");
				this.tb_nam_hazine.Focus();
				return;
			}
			if (this.cmb_ghazine.SelectedIndex == -1)
			{
				MessageBox.Show("لطفا نوع گروه هزینه را مشخص كنيد");
				this.cmb_ghazine.Focus();
				return;
			}
			bool flag = false;
			// flag carries the mode into main.valed_id_taf_all: false for insert, true for edit.
			if (this.cmb_edit.SelectedIndex == 0)
			{
				flag = false;
			}
			else
			{
				flag = true;
			}
			bool idEmpty = string.IsNullOrEmpty(this.tb_id.Text.Trim());
			if (idEmpty)
			{
				MessageBox.Show("لطفا کد حساب را مشخص کنید");
				this.tb_id.Focus();
				return;
			}
			bool tafsealEmpty = string.IsNullOrEmpty(this.tb_tafseal.Text.Trim());
			if (tafsealEmpty)
			{
				MessageBox.Show("لطفا کد تفضیل را مشخص کنید");
				this.tb_tafseal.Focus();
				return;
			}
			if (!main.valed_cod_taf_all(this.tb_tafseal, Convert.ToDecimal(this.tb_id.Text), Convert.ToDecimal(this.cmb_ghazine.SelectedValue)))
			{
				this.tb_tafseal.Focus();
				this.tb_tafseal.SelectAll();
				return;
			}
			if (!main.valed_id_taf_all(this.tb_id, flag))
			{
				this.tb_id.Focus();
				this.tb_id.SelectAll();
				return;
			}
			// Duplicate names are checked only when inserting, and the user may still confirm and
			// save a duplicate.
			if (this.cmb_edit.SelectedIndex == 0)
			{
				bool hasName = this.tb_nam_hazine.Text.Trim().Length != 0;
				if (hasName)
				{
					string text = this.tb_nam_hazine.Text.Trim();
					bool isRepeated = this.repeatyname(text);
					if (isRepeated)
					{
						bool declined = MessageBox.Show("اين نام تكراري است آيا از ادامه ثبت مطمئن هستيد؟ ", "هشدار", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.No;
						if (declined)
						{
							this.tb_nam_hazine.Focus();
							this.tb_nam_hazine.SelectAll();
							return;
						}
					}
				}
			}
			string text2 = this.tb_nam_hazine.Text.Trim();
			int num = Convert.ToInt32(this.cmb_ghazine.SelectedValue);
			// Convert.ToInt32 of the check box state gives 1 or 0. run_sp.ckm's result for the
			// group is used only by the insert call.
			int ctrl = Convert.ToInt32(this.chbx_ctrl1.Checked);
			int num1 = run_sp.ckm(num);
			decimal code1 = Convert.ToDecimal(this.tb_tafseal.Text);
			decimal id = Convert.ToDecimal(this.tb_id.Text);
			// After a successful insert the inputs are cleared and the next id and detail code are
			// computed again. The code is recomputed only if a group is still selected, so another
			// heading can be entered right away.
			if (this.cmb_edit.SelectedIndex == 0)
			{
				if (run_sp.add_newhazine(code1, num1, num, id, text2, ctrl))
				{
					MessageBox.Show(text2 + " ثبت شد ", "صبا");
					mainclass.ClearAllEdit(this, this.tb_nam_hazine);
					this.cmb_ghazine.Refresh();
					this.chbx_ctrl1.Checked = false;
					this.tb_id.Text = run_sp.calc_id_tafseal(globalvarable.min_id_nocast).ToString();
					if (this.cmb_ghazine.SelectedIndex != -1)
					{
						this.tb_tafseal.Text = run_sp.calc_cod_taf(Convert.ToDecimal(this.cmb_ghazine.SelectedValue.ToString())).ToString();
					}
				}
				else
				{
					MessageBox.Show(" سر فصل هزینه جدید اضافه نشد لطفا دوباره امتحان کنید");
					return;
				}
			}
			else if (this.cmb_edit.SelectedIndex == 1)
			{
				// With an empty grid the update is skipped, but the reset below still runs. A
				// failed update returns early and keeps edit mode, so the grid stays disabled and
				// the user can retry.
				if (this.dg_hazine.RowCount > 0)
				{
					if (run_sp.update_hazine(code1, id, num, text2, ctrl))
					{
						MessageBox.Show("ویرایش با موفقیت انجام شد");
						mainclass.ClearAllEdit(this, this.tb_nam_hazine);
						this.cmb_edit.SelectedIndex = 0;
						this.cmb_ghazine.SelectedIndex = -1;
						this.chbx_ctrl1.Checked = false;
						this.tb_id.ReadOnly = false;
						this.tb_id.Enabled = true;
						this.old_obdato = new decimal(0);
						this.old_cod_tafseal = new decimal(0);
						this.filldg_haz();
					}
					else
					{
						MessageBox.Show("ویرایش انجام نشد دوباره امتحان كنيد");
						return;
					}
				}
				this.cmb_edit.SelectedIndex = 0;
				this.btn_sbt.Text = this.cmb_edit.SelectedItem.Text.ToString();
				this.dg_hazine.Enabled = true;
				this.tb_id.ReadOnly = false;
				this.tb_id.Enabled = true;
				this.old_obdato = new decimal(0);
				this.old_cod_tafseal = new decimal(0);
			}
			// Also rebuilds the tree of an open frmAccountingCoding window so it shows the change.
			this.filldg_haz();
			this.tb_nam_hazine.Clear();
			frmAccountingCoding accountingCoding = System.Windows.Forms.Application.OpenForms["frmAccountingCoding"] as frmAccountingCoding;
			if (accountingCoding != null)
			{
				accountingCoding.FillTreeView(0, 0);
			}
		}

		private void btn_newgroup_haz_Click(object sender, EventArgs e)
		{
			string text = "";
			text = CYVELIN.InputBox.Show("لطفا عنوان گروه جديد را وارد كنيد", "معرفي  گروه جديد");
			// A blank title cancels before any database call.
			if (string.IsNullOrEmpty(text.Trim()))
			{
				return;
			}
			int num = 0;
			int num2 = 0;
			SqlConnection sqlConnection = new SqlConnection(mainclass.ConString());
			try
			{
				int num3 = 3;
				num = 0;
				sqlConnection.Open();
				SqlCommand sqlCommand = sqlConnection.CreateCommand();
				sqlCommand.CommandType = CommandType.StoredProcedure;
				sqlCommand.CommandText = "new_haz_sp";
				sqlCommand.Parameters.AddWithValue("@st", num3);
				SqlParameter sqlParameter = sqlCommand.Parameters.Add("@outvar", SqlDbType.Int);
				sqlParameter.Direction = ParameterDirection.Output;
				sqlCommand.ExecuteNonQuery();
				object value = sqlCommand.Parameters["@outvar"].Value;
				// checked makes an overflow throw. That, or a DBNull that fails the cast, is
				// caught below and leaves num at 0 for the insert call.
				num = checked((int)value + 1);
			}
			catch (SqlException ex)
			{
				MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
				run_sp.set_exception_log(this.Name, "new_haz_sp", extention.setlenformsg(ex.Message), "3");
			}
			catch (Exception ex2)
			{
				run_sp.set_exception_log(this.Name, "no_sp,btn_newgroup_haz_Click()", extention.setlenformsg(ex2.Message), "");
			}
			finally
			{
				sqlConnection.Close();
			}
			// The same connection object is opened again after the finally above closed it.
			try
			{
				int num3 = 4;
				sqlConnection.Open();
				SqlCommand sqlCommand = sqlConnection.CreateCommand();
				sqlCommand.CommandType = CommandType.StoredProcedure;
				sqlCommand.CommandText = "new_haz_sp";
				sqlCommand.Parameters.AddWithValue("@st", num3);
				sqlCommand.Parameters.AddWithValue("@nam", text.Trim());
				sqlCommand.Parameters.AddWithValue("@idmoin", num);
				sqlCommand.Parameters.AddWithValue("@idkol", 29);
				SqlParameter sqlParameter = sqlCommand.Parameters.Add("@err", SqlDbType.Int);
				sqlParameter.Direction = ParameterDirection.Output;
				sqlCommand.ExecuteNonQuery();
				object value = sqlCommand.Parameters["@err"].Value;
				num2 = (int)value;
			}
			catch (SqlException ex)
			{
				MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
				run_sp.set_exception_log(this.Name, "new_haz_sp", extention.setlenformsg(ex.Message), "4");
			}
			catch (Exception ex2)
			{
				run_sp.set_exception_log(this.Name, "no_sp,btn_newgroup_haz_Click()", extention.setlenformsg(ex2.Message), "");
			}
			finally
			{
				sqlConnection.Close();
			}
			if (num2 == 0)
			{
				MessageBox.Show(" گروه جديد ثبت شد");
			}
			else
			{
				MessageBox.Show(" گروه جديد ثبت نشد");
			}
			// Rebinds the combo so the new group can be selected.
			this.fillcmbhazinegroup();
		}

		private void newhazine_FormClosed(object sender, FormClosedEventArgs e)
		{
			myclass.s.frm_close(this);
		}

		/// <summary>
		/// Focus entry and exit styling for the name box is delegated to myclass.s.
		/// </summary>
		private void tb_nam_hazine_Enter(object sender, EventArgs e)
		{
			myclass.s.enter(sender);
			myclass.s.tb_ew(this.tb_nam_hazine);
		}

		private void tb_nam_hazine_Leave(object sender, EventArgs e)
		{
			myclass.s.leave(sender);
			myclass.s.tb_lw(this.tb_nam_hazine);
		}

		/// <summary>
		/// Opens the current row for editing. The grid is disabled so the selection cannot change
		/// during the edit, tb_id is locked, the original group and code are stored, and the mode
		/// moves to index 1.
		/// </summary>
		private void dg_hazine_DoubleClick(object sender, EventArgs e)
		{
			if (this.dg_hazine.RowCount == 0)
			{
				return;
			}
			this.dg_hazine.Enabled = false;
			this.tb_nam_hazine.Text = this.dg_hazine.GetRow().Cells["nam"].Value.ToString();
			if (this.cmb_ghazine.Items.Count > 0)
			{
				// The group is set first: while still in insert mode the combo's change handler
				// fills tb_id and tb_tafseal with newly computed values. The next lines then
				// overwrite them with the row's own id and code.
				this.cmb_ghazine.SelectedValue = Convert.ToInt32(this.dg_hazine.GetRow().Cells["idmoin"].Value);
			}
			this.chbx_ctrl1.Checked = Convert.ToBoolean(this.dg_hazine.GetRow().Cells["ctrl1"].Value);
			this.tb_id.Text = this.dg_hazine.GetRow().Cells["id"].Value.ToString();
			this.tb_tafseal.Text = this.dg_hazine.GetRow().Cells["tafseal"].Value.ToString();
			this.tb_id.ReadOnly = true;
			this.tb_id.Enabled = false;
			this.old_cod_tafseal = Convert.ToDecimal(this.tb_tafseal.Text);
			this.old_obdato = Convert.ToDecimal(this.dg_hazine.GetRow().Cells["idmoin"].Value);
			this.cmb_edit.SelectedIndex = 1;
			this.btn_sbt.Text = this.cmb_edit.SelectedItem.Text.ToString();
			this.tb_nam_hazine.Focus();
			// Puts the caret at the end of the name.
			this.tb_nam_hazine.SelectionStart = this.tb_nam_hazine.Text.Length;
		}

		private void btn_del_haz_Click(object sender, EventArgs e)
		{
			if (this.dg_hazine.RowCount > 0 && MessageBox.Show("آيا مي خواهيد   " + this.dg_hazine.CurrentRow.Cells["nam"].Value.ToString() + " حذف شود", "نرم  افزار حسابداري صبا", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign) == DialogResult.Yes)
			{
				decimal d = new decimal(0);
				SqlConnection sqlConnection = new SqlConnection(mainclass.ConString());
				DataSet dataSet = new DataSet();
				try
				{
					int num = 7;
					dataSet.Clear();
					sqlConnection.Open();
					SqlCommand sqlCommand = sqlConnection.CreateCommand();
					sqlCommand.CommandType = CommandType.StoredProcedure;
					sqlCommand.CommandText = "new_haz_sp";
					sqlCommand.Parameters.AddWithValue("@st", num);
					sqlCommand.Parameters.AddWithValue("@idtaf", Convert.ToInt32(this.dg_hazine.CurrentRow.Cells["id"].Value));
					SqlDataAdapter sqlDataAdapter = new SqlDataAdapter(sqlCommand);
					sqlDataAdapter.Fill(dataSet);
				}
				catch (SqlException ex)
				{
					MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
					run_sp.set_exception_log(this.Name, "new_haz_sp", extention.setlenformsg(ex.Message), "7");
				}
				catch (Exception ex2)
				{
					run_sp.set_exception_log(this.Name, "no_sp,btn_del_haz_Click()", extention.setlenformsg(ex2.Message), "");
				}
				finally
				{
					sqlConnection.Close();
				}
				if (dataSet.Tables[0].Rows.Count > 0)
				{
					d = Convert.ToDecimal(mainclass.Nz(dataSet.Tables[0].Rows[0]["mand"].ToString(), "0"));
				}
				else
				{
					d = new decimal(0);
				}
				if (d != new decimal(0))
				{
					MessageBox.Show("حذف امکان پذیر نیست ، این سر فصل هزینه، مانده دارد", "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
				}
				else
				{
					// Rows with ctrl1 set are also checked with @st 8; a count c above 0 blocks
					// the delete with the message about invoice additions and deductions.
					if (Convert.ToInt32(this.dg_hazine.CurrentRow.Cells["ctrl1"].Value) != 0)
					{
						SqlConnection sqlConnection2 = new SqlConnection(mainclass.ConString());
						DataSet dataSet2 = new DataSet();
						try
						{
							int num = 8;
							dataSet2.Clear();
							sqlConnection2.Open();
							SqlCommand sqlCommand = sqlConnection2.CreateCommand();
							sqlCommand.CommandType = CommandType.StoredProcedure;
							sqlCommand.CommandText = "new_haz_sp";
							sqlCommand.Parameters.AddWithValue("@st", num);
							sqlCommand.Parameters.AddWithValue("@idtaf", Convert.ToInt32(this.dg_hazine.CurrentRow.Cells["id"].Value));
							SqlDataAdapter sqlDataAdapter = new SqlDataAdapter(sqlCommand);
							dataSet2.Clear();
							sqlDataAdapter.Fill(dataSet2);
						}
						catch (SqlException ex)
						{
							MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
							run_sp.set_exception_log(this.Name, "new_haz_sp", extention.setlenformsg(ex.Message), "8");
						}
						catch (Exception ex2)
						{
							run_sp.set_exception_log(this.Name, "no_sp,btn_del_haz_Click()", extention.setlenformsg(ex2.Message), "");
						}
						finally
						{
							sqlConnection2.Close();
						}
						if (dataSet2.Tables[0].Rows.Count > 0 && Convert.ToInt32(dataSet2.Tables[0].Rows[0]["c"]) > 0)
						{
							MessageBox.Show("اين سر فصل به عنوان  کسر واضافه فاکتور استفاده شده و امكان حذف آن وجود ندارد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
							return;
						}
					}
					// The tafseal row is not removed; its stut is set to 1. The grid row is
					// dropped only when runsql reports success.
					bool deleted = mainclass.runsql("update tafseal set stut=1 where id=" + Convert.ToInt32(this.dg_hazine.CurrentRow.Cells["id"].Value).ToString());
					if (deleted)
					{
						this.dg_hazine.CurrentRow.Delete();
					}
				}
			}
		}

		private void cmb_ghazine_KeyDown(object sender, KeyEventArgs e)
		{
		}

		private void cmb_ghazine_Leave(object sender, EventArgs e)
		{
			myclass.s.leave(sender);
		}

		private void dg_hazine_FormattingRow(object sender, RowLoadEventArgs e)
		{
		}

		private void chbx_ctrl1_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				this.dg_hazine.Focus();
			}
		}

		/// <summary>
		/// Pause clears the grid's sorting, Return opens the current row for editing, and Left
		/// empties the filter and reloads all rows.
		/// </summary>
		private void dg_hazine_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Pause)
			{
				myclass.s.remove_gridex_sorts(this.dg_hazine);
			}
			if (e.KeyCode == Keys.Return)
			{
				this.dg_hazine_DoubleClick(sender, e);
			}
			if (e.KeyCode == Keys.Left)
			{
				this.sstr = "";
				this.filldg_haz();
			}
		}

		/// <summary>
		/// Form settings are saved while closing; frm_close runs after the form has closed.
		/// </summary>
		private void newhazine_FormClosing(object sender, FormClosingEventArgs e)
		{
			myclass.s.save_form_setting(this);
		}

		/// <summary>
		/// A right click opens the column settings window for this grid.
		/// </summary>
		private void dg_hazine_MouseClick(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Right)
			{
				new frmgridxsetting(this.dg_hazine).Show();
			}
		}

		private void cmb_edit_Leave(object sender, EventArgs e)
		{
			myclass.s.leave(sender);
		}

		private void cmb_ghazine_Enter(object sender, EventArgs e)
		{
			myclass.s.enter(sender);
		}

		private void cmb_edit_Enter(object sender, EventArgs e)
		{
			myclass.s.enter(sender);
		}

		/// <summary>
		/// In insert mode, a selected group gives a fresh id from globalvarable.min_id_nocast and a
		/// detail code from calc_cod_taf; no selection clears both boxes. In edit mode only the
		/// code changes. For example, a row opened in group 12 with code 1205 gets a new code after
		/// moving to group 13, and gets 1205 back after returning to 12.
		/// </summary>
		private void cmb_ghazine_SelectedIndexChanged(object sender, EventArgs e)
		{
			bool flag = false;
			flag = (this.cmb_edit.SelectedIndex == 1);
			if (!flag)
			{
				if (this.cmb_ghazine.SelectedIndex != -1)
				{
					this.tb_id.Text = run_sp.calc_id_tafseal(globalvarable.min_id_nocast).ToString();
					this.tb_tafseal.Text = run_sp.calc_cod_taf(Convert.ToDecimal(this.cmb_ghazine.SelectedValue)).ToString();
				}
				else
				{
					this.tb_id.Text = "";
					this.tb_tafseal.Text = "";
				}
				return;
			}
			if (this.cmb_ghazine.SelectedIndex == -1)
			{
				this.tb_tafseal.Text = "";
				return;
			}
			if (Convert.ToDecimal(this.cmb_ghazine.SelectedValue.ToString()) == this.old_obdato)
			{
				this.tb_tafseal.Text = this.old_cod_tafseal.ToString();
				return;
			}
			if (this.cmb_ghazine.SelectedIndex != -1)
			{
				this.tb_tafseal.Text = run_sp.calc_cod_taf(Convert.ToDecimal(this.cmb_ghazine.SelectedValue)).ToString();
				return;
			}
			this.tb_tafseal.Text = "";
		}

		private void tb_id_TextChanged(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Accepts ASCII letters, characters from U+0080 to U+00FE, characters from U+05EB to
		/// U+06CC (which spans the Arabic letters), and '(' through '9', digits included. Each
		/// accepted character is appended to sstr and the grid reloads at once. Other keys,
		/// Backspace among them, leave the filter unchanged.
		/// </summary>
		private void dg_hazine_KeyPress(object sender, KeyPressEventArgs e)
		{
			if ((e.KeyChar >= 'A' && e.KeyChar <= 'Z') || (e.KeyChar >= 'a' && e.KeyChar <= 'z') || (e.KeyChar > '\u007f' && e.KeyChar < '\u00ff') || (e.KeyChar > '\u05ea' && e.KeyChar < '\u06cd') || (e.KeyChar > '\'' && e.KeyChar < ':') || e.KeyChar == '/')
			{
				this.sstr += e.KeyChar;
				this.filldg_haz();
			}
		}

		private void btn_help_Click(object sender, EventArgs e)
		{
			CYVELIN.helpsaba.show(this);
		}

		private void newhazine_Resize(object sender, EventArgs e)
		{
			base.ResumeLayout();
		}

		/// <summary>
		/// Disposes the designer components container along with the form.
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
		/// Builds the controls and wires every handler above. cmb_edit is hidden with items "ثبت"
		/// at index 0 and "ذخیره" at index 1, and btn_sbt starts with the index-0 text.
		/// btn_newgroup_haz starts disabled. The grid's column layout is read from the form's
		/// resources.
		/// </summary>
		private void InitializeComponent()
		{
			Janus.Windows.EditControls.UIComboBoxItem uIComboBoxItem = new Janus.Windows.EditControls.UIComboBoxItem();
			Janus.Windows.EditControls.UIComboBoxItem uIComboBoxItem2 = new Janus.Windows.EditControls.UIComboBoxItem();
			Janus.Windows.GridEX.GridEXLayout gridEXLayout = new Janus.Windows.GridEX.GridEXLayout();
			System.ComponentModel.ComponentResourceManager componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(CYVELIN.newhazine));
			this.btn_del_haz = new Janus.Windows.EditControls.UIButton();
			this.cmb_edit = new Janus.Windows.EditControls.UIComboBox();
			this.panel1 = new Janus.Windows.EditControls.UIGroupBox();
			this.tb_tafseal = new System.Windows.Forms.TextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.tb_id = new System.Windows.Forms.TextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.chbx_ctrl1 = new Janus.Windows.EditControls.UICheckBox();
			this.tb_nam_hazine = new System.Windows.Forms.TextBox();
			this.lb_sandoghName = new System.Windows.Forms.Label();
			this.cmb_ghazine = new Janus.Windows.EditControls.UIComboBox();
			this.lb_obdato_sandogh = new System.Windows.Forms.Label();
			this.btn_newgroup_haz = new Janus.Windows.EditControls.UIButton();
			this.btn_enseraf_haz = new Janus.Windows.EditControls.UIButton();
			this.btn_sbt = new Janus.Windows.EditControls.UIButton();
			this.dg_hazine = new Janus.Windows.GridEX.GridEX();
			this.btn_help = new Janus.Windows.EditControls.UIButton();
			((System.ComponentModel.ISupportInitialize)(this.panel1)).BeginInit();
			this.panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dg_hazine)).BeginInit();
			base.ResumeLayout();
			this.btn_del_haz.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			this.btn_del_haz.Font = new System.Drawing.Font("Tahoma", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 177);
			this.btn_del_haz.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
			this.btn_del_haz.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
			this.btn_del_haz.Location = new System.Drawing.Point(345, 314);
			this.btn_del_haz.Name = "btn_del_haz";
			this.btn_del_haz.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
			this.btn_del_haz.Office2007CustomColor = System.Drawing.Color.SteelBlue;
			this.btn_del_haz.Size = new System.Drawing.Size(60, 60);
			this.btn_del_haz.TabIndex = 4;
			this.btn_del_haz.Tag = "de";
			this.btn_del_haz.Text = "حذف";
			this.btn_del_haz.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
			this.btn_del_haz.Click += new System.EventHandler(this.btn_del_haz_Click);
			this.cmb_edit.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			this.cmb_edit.BorderStyle = Janus.Windows.UI.BorderStyle.FixedSingle;
			uIComboBoxItem.FormatStyle.Alpha = 0;
			uIComboBoxItem.IsSeparator = false;
			uIComboBoxItem.Text = "ثبت";
			uIComboBoxItem2.FormatStyle.Alpha = 0;
			uIComboBoxItem2.IsSeparator = false;
			uIComboBoxItem2.Text = "ذخیره";
			this.cmb_edit.Items.AddRange(new Janus.Windows.EditControls.UIComboBoxItem[]
			{
				uIComboBoxItem,
				uIComboBoxItem2
			});
			this.cmb_edit.Location = new System.Drawing.Point(171, 336);
			this.cmb_edit.Name = "cmb_edit";
			this.cmb_edit.Size = new System.Drawing.Size(55, 21);
			this.cmb_edit.TabIndex = 30;
			this.cmb_edit.Visible = false;
			this.cmb_edit.Leave += new System.EventHandler(this.cmb_edit_Leave);
			this.cmb_edit.Enter += new System.EventHandler(this.cmb_edit_Enter);
			this.panel1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			this.panel1.Controls.Add(this.tb_tafseal);
			this.panel1.Controls.Add(this.label2);
			this.panel1.Controls.Add(this.tb_id);
			this.panel1.Controls.Add(this.label1);
			this.panel1.Controls.Add(this.chbx_ctrl1);
			this.panel1.Controls.Add(this.tb_nam_hazine);
			this.panel1.Controls.Add(this.lb_sandoghName);
			this.panel1.Controls.Add(this.cmb_ghazine);
			this.panel1.Controls.Add(this.lb_obdato_sandogh);
			this.panel1.Location = new System.Drawing.Point(12, 3);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(532, 87);
			this.panel1.TabIndex = 0;
			this.tb_tafseal.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.tb_tafseal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.tb_tafseal.Font = new System.Drawing.Font("Tahoma", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.tb_tafseal.Location = new System.Drawing.Point(20, 41);
			this.tb_tafseal.MaxLength = 9;
			this.tb_tafseal.Name = "tb_tafseal";
			this.tb_tafseal.Size = new System.Drawing.Size(117, 23);
			this.tb_tafseal.TabIndex = 5;
			this.tb_tafseal.Tag = "lb_sandoghName,in";
			this.label2.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.label2.AutoSize = true;
			this.label2.Font = new System.Drawing.Font("Tahoma", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 177);
			this.label2.Location = new System.Drawing.Point(142, 42);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(74, 16);
			this.label2.TabIndex = 6;
			this.label2.Text = "کد تفضیلی:";
			this.tb_id.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.tb_id.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.tb_id.Font = new System.Drawing.Font("Tahoma", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.tb_id.Location = new System.Drawing.Point(20, 11);
			this.tb_id.MaxLength = 9;
			this.tb_id.Name = "tb_id";
			this.tb_id.Size = new System.Drawing.Size(117, 23);
			this.tb_id.TabIndex = 3;
			this.tb_id.Tag = "lb_sandoghName,in";
			this.tb_id.TextChanged += new System.EventHandler(this.tb_id_TextChanged);
			this.label1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.label1.AutoSize = true;
			this.label1.Font = new System.Drawing.Font("Tahoma", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 177);
			this.label1.Location = new System.Drawing.Point(142, 12);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(72, 16);
			this.label1.TabIndex = 4;
			this.label1.Text = "کد  حساب:";
			this.chbx_ctrl1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.chbx_ctrl1.Location = new System.Drawing.Point(279, 62);
			this.chbx_ctrl1.Name = "chbx_ctrl1";
			this.chbx_ctrl1.Size = new System.Drawing.Size(218, 23);
			this.chbx_ctrl1.TabIndex = 2;
			this.chbx_ctrl1.Text = "مشاهده در کسر واضافه فاکتور";
			this.chbx_ctrl1.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
			this.chbx_ctrl1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.chbx_ctrl1_KeyDown);
			this.tb_nam_hazine.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.tb_nam_hazine.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.tb_nam_hazine.Font = new System.Drawing.Font("Tahoma", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.tb_nam_hazine.Location = new System.Drawing.Point(224, 9);
			this.tb_nam_hazine.MaxLength = 150;
			this.tb_nam_hazine.Name = "tb_nam_hazine";
			this.tb_nam_hazine.Size = new System.Drawing.Size(221, 23);
			this.tb_nam_hazine.TabIndex = 0;
			this.tb_nam_hazine.Tag = "lb_sandoghName,in";
			this.tb_nam_hazine.Leave += new System.EventHandler(this.tb_nam_hazine_Leave);
			this.tb_nam_hazine.Enter += new System.EventHandler(this.tb_nam_hazine_Enter);
			this.lb_sandoghName.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.lb_sandoghName.AutoSize = true;
			this.lb_sandoghName.Font = new System.Drawing.Font("Tahoma", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 177);
			this.lb_sandoghName.Location = new System.Drawing.Point(450, 10);
			this.lb_sandoghName.Name = "lb_sandoghName";
			this.lb_sandoghName.Size = new System.Drawing.Size(67, 16);
			this.lb_sandoghName.TabIndex = 1;
			this.lb_sandoghName.Text = "نام هزینه :";
			this.cmb_ghazine.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.cmb_ghazine.BorderStyle = Janus.Windows.UI.BorderStyle.FixedSingle;
			this.cmb_ghazine.Location = new System.Drawing.Point(225, 38);
			this.cmb_ghazine.Name = "cmb_ghazine";
			this.cmb_ghazine.Size = new System.Drawing.Size(220, 21);
			this.cmb_ghazine.TabIndex = 1;
			this.cmb_ghazine.Tag = "lb_obdato_sandogh,in";
			this.cmb_ghazine.SelectedIndexChanged += new System.EventHandler(this.cmb_ghazine_SelectedIndexChanged);
			this.cmb_ghazine.Leave += new System.EventHandler(this.cmb_ghazine_Leave);
			this.cmb_ghazine.Enter += new System.EventHandler(this.cmb_ghazine_Enter);
			this.cmb_ghazine.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmb_ghazine_KeyDown);
			this.lb_obdato_sandogh.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.lb_obdato_sandogh.AutoSize = true;
			this.lb_obdato_sandogh.Font = new System.Drawing.Font("Tahoma", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
			this.lb_obdato_sandogh.Location = new System.Drawing.Point(450, 41);
			this.lb_obdato_sandogh.Name = "lb_obdato_sandogh";
			this.lb_obdato_sandogh.Size = new System.Drawing.Size(73, 16);
			this.lb_obdato_sandogh.TabIndex = 2;
			this.lb_obdato_sandogh.Text = "گروه هزینه :";
			this.btn_newgroup_haz.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			this.btn_newgroup_haz.Enabled = false;
			this.btn_newgroup_haz.Font = new System.Drawing.Font("Tahoma", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
			this.btn_newgroup_haz.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
			this.btn_newgroup_haz.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
			this.btn_newgroup_haz.Location = new System.Drawing.Point(405, 314);
			this.btn_newgroup_haz.Name = "btn_newgroup_haz";
			this.btn_newgroup_haz.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
			this.btn_newgroup_haz.Office2007CustomColor = System.Drawing.Color.SteelBlue;
			this.btn_newgroup_haz.Size = new System.Drawing.Size(79, 60);
			this.btn_newgroup_haz.TabIndex = 3;
			this.btn_newgroup_haz.Tag = "ne.gr";
			this.btn_newgroup_haz.Text = "گروه جديد";
			this.btn_newgroup_haz.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
			this.btn_newgroup_haz.Click += new System.EventHandler(this.btn_newgroup_haz_Click);
			this.btn_enseraf_haz.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			this.btn_enseraf_haz.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btn_enseraf_haz.Font = new System.Drawing.Font("Tahoma", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
			this.btn_enseraf_haz.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
			this.btn_enseraf_haz.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
			this.btn_enseraf_haz.Location = new System.Drawing.Point(285, 314);
			this.btn_enseraf_haz.Name = "btn_enseraf_haz";
			this.btn_enseraf_haz.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
			this.btn_enseraf_haz.Office2007CustomColor = System.Drawing.Color.SteelBlue;
			this.btn_enseraf_haz.Size = new System.Drawing.Size(60, 60);
			this.btn_enseraf_haz.TabIndex = 5;
			this.btn_enseraf_haz.Tag = "ca";
			this.btn_enseraf_haz.Text = "انصراف";
			this.btn_enseraf_haz.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
			this.btn_enseraf_haz.Click += new System.EventHandler(this.btn_enseraf_haz_Click);
			this.btn_sbt.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			this.btn_sbt.Font = new System.Drawing.Font("Tahoma", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 177);
			this.btn_sbt.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
			this.btn_sbt.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
			this.btn_sbt.Location = new System.Drawing.Point(484, 314);
			this.btn_sbt.Name = "btn_sbt";
			this.btn_sbt.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
			this.btn_sbt.Office2007CustomColor = System.Drawing.Color.SteelBlue;
			this.btn_sbt.Size = new System.Drawing.Size(60, 60);
			this.btn_sbt.TabIndex = 2;
			this.btn_sbt.Tag = "sa";
			this.btn_sbt.Text = "ثبت";
			this.btn_sbt.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
			this.btn_sbt.Click += new System.EventHandler(this.btn_sbt_Click);
			this.dg_hazine.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			gridEXLayout.LayoutString = componentResourceManager.GetString("dg_hazine_DesignTimeLayout.LayoutString");
			this.dg_hazine.DesignTimeLayout = gridEXLayout;
			this.dg_hazine.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.NewLine;
			this.dg_hazine.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
			this.dg_hazine.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
			this.dg_hazine.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
			this.dg_hazine.Font = new System.Drawing.Font("Tahoma", 9.75f);
			this.dg_hazine.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Dotted;
			this.dg_hazine.GroupByBoxVisible = false;
			this.dg_hazine.HeaderFormatStyle.TextAlignment = Janus.Windows.GridEX.TextAlignment.Near;
			this.dg_hazine.Location = new System.Drawing.Point(15, 96);
			this.dg_hazine.Name = "dg_hazine";
			this.dg_hazine.RecordNavigator = true;
			this.dg_hazine.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
			this.dg_hazine.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
			this.dg_hazine.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
			this.dg_hazine.Size = new System.Drawing.Size(529, 212);
			this.dg_hazine.TabIndex = 1;
			this.dg_hazine.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.NextControl;
			this.dg_hazine.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
			this.dg_hazine.DoubleClick += new System.EventHandler(this.dg_hazine_DoubleClick);
			this.dg_hazine.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_hazine_MouseClick);
			this.dg_hazine.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_hazine_KeyDown);
			this.dg_hazine.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dg_hazine_KeyPress);
			this.dg_hazine.FormattingRow += new Janus.Windows.GridEX.RowLoadEventHandler(this.dg_hazine_FormattingRow);
			this.btn_help.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			this.btn_help.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
			this.btn_help.Font = new System.Drawing.Font("Tahoma", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.btn_help.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
			this.btn_help.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
			this.btn_help.Location = new System.Drawing.Point(15, 314);
			this.btn_help.Name = "btn_help";
			this.btn_help.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
			this.btn_help.Office2007CustomColor = System.Drawing.Color.SteelBlue;
			this.btn_help.ShowFocusRectangle = false;
			this.btn_help.Size = new System.Drawing.Size(60, 60);
			this.btn_help.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.False;
			this.btn_help.TabIndex = 62;
			this.btn_help.Tag = "help";
			this.btn_help.Text = "راهنما";
			this.btn_help.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
			this.btn_help.Click += new System.EventHandler(this.btn_help_Click);
			base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.WhiteSmoke;
			base.ClientSize = new System.Drawing.Size(556, 380);
			base.Controls.Add(this.btn_help);
			base.Controls.Add(this.btn_del_haz);
			base.Controls.Add(this.cmb_edit);
			base.Controls.Add(this.panel1);
			base.Controls.Add(this.btn_newgroup_haz);
			base.Controls.Add(this.btn_enseraf_haz);
			base.Controls.Add(this.btn_sbt);
			base.Controls.Add(this.dg_hazine);
			this.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
			base.MaximizeBox = false;
			base.MinimizeBox = false;
			base.Name = "newhazine";
			this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			base.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "تعریف هزینه";
			base.Load += new System.EventHandler(this.newhazine_Load);
			base.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.newhazine_FormClosed);
			base.KeyUp += new System.Windows.Forms.KeyEventHandler(this.newhazine_KeyUp);
			base.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.newhazine_FormClosing);
			base.Resize += new System.EventHandler(this.newhazine_Resize);
			base.KeyDown += new System.Windows.Forms.KeyEventHandler(this.newhazine_KeyDown);
			((System.ComponentModel.ISupportInitialize)(this.panel1)).EndInit();
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.dg_hazine)).EndInit();
			base.ResumeLayout(false);
		}
	}
}
