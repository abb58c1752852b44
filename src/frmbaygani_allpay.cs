/*
 * A screen for archiving installment sales whose payments are finished, built on the stored
 * procedure baygani_allpay_sp, whose @st argument picks the step. On load the top grid lists sales
 * (@st 1). Pressing Enter on a row copies its id into a hidden box and fills the lower grid with
 * that sale's schedule (@st 2). Typing a number in the search box and leaving it runs a check (@st
 * 3) and, if it passes, shows only the matching record (@st 4). The archive button reads the id
 * from the hidden box, runs checks through run_sp and archives the sale.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Janus.Windows.GridEX;
namespace CYVELIN
{
	public class frmbaygani_allpay : orginal1
	{
		private Janus.Windows.EditControls.UIGroupBox panel2;
		/// <summary>
		/// One connection is shared by every query on the form. Each method opens it and closes it
		/// in a finally block, so these methods must not run nested inside one another.
		/// </summary>
		private SqlConnection conn = new SqlConnection(mainclass.ConString());
		private Janus.Windows.GridEX.EditControls.EditBox tb_Shomarehsabt;
		private Label label1;
		private GridEX dg_Ghestbandi_baygani;
		private Janus.Windows.EditControls.UIButton bt_khorooj;
		private Janus.Windows.EditControls.UIButton bt_baygani;
		private GridEX dg_forusheaghsati_baygani;
		private Janus.Windows.EditControls.UIGroupBox panel6;
		public Janus.Windows.EditControls.UIGroupBox grbx_totaghsat;
		/// <summary>
		/// This box is hidden and is not a tab stop. It holds the selected sale id as text, and "0"
		/// means no sale is selected. Any change of selection in the top grid resets it to "0".
		/// </summary>
		private Janus.Windows.GridEX.EditControls.EditBox tb_idtotatghsat;
		private Janus.Windows.EditControls.UIButton btn_help;
		private System.ComponentModel.IContainer components;
		public frmbaygani_allpay()
		{
			this.InitializeComponent();
		}
		private void fill_dg_forusheaghsati()
		{
			DataTable dataTable = new DataTable();
			try
			{
				this.conn.Open();
				SqlCommand sqlCommand = this.conn.CreateCommand();
				sqlCommand.CommandType = CommandType.StoredProcedure;
				sqlCommand.CommandText = "baygani_allpay_sp";
				// Step 1 takes no @id and returns the list for the top grid. That result must
				// include an "id" column, because dg_forusheaghsati_KeyDown reads it.
				sqlCommand.Parameters.AddWithValue("@st",1);
				SqlDataAdapter sqlDataAdapter = new SqlDataAdapter(sqlCommand);
				dataTable.Clear();
				sqlDataAdapter.Fill(dataTable);
				this.dg_forusheaghsati_baygani.DataSource = dataTable;
			}
			catch (SqlException ex)
			{
				MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
				// The last argument is the @st step that failed, so each logged SQL error can be
				// traced to its step. Errors that are not SQL errors are only logged, and the user
				// sees no message.
				run_sp.set_exception_log(this.Name, "baygani_allpay_sp", ex.Message.setlenformsg(), "1");
			}
			catch (Exception ex)
			{
				run_sp.set_exception_log(this.Name, "fill_dg_forusheaghsati()", ex.Message.setlenformsg(), "");
			}
			finally
			{
				this.conn.Close();
			}
		}
		private void fill_dg_Ghestbandi()
		{
			// If the top grid is empty, nothing is queried and the lower grid keeps whatever it
			// was showing.
			if (this.dg_forusheaghsati_baygani.RowCount <= 0)
			{
				return;
			}
			DataTable dataTable = new DataTable();
			// The id comes from the hidden box, not from the grid row, so it matches the row the
			// user last confirmed with Enter.
			int num = Convert.ToInt32(mainclass.Nz(this.tb_idtotatghsat.Text, "0"));
			try
			{
				this.conn.Open();
				SqlCommand sqlCommand = this.conn.CreateCommand();
				sqlCommand.CommandType = CommandType.StoredProcedure;
				sqlCommand.CommandText = "baygani_allpay_sp";
				sqlCommand.Parameters.AddWithValue("@st",2);
				sqlCommand.Parameters.AddWithValue("@id",num);
				SqlDataAdapter sqlDataAdapter = new SqlDataAdapter(sqlCommand);
				dataTable.Clear();
				sqlDataAdapter.Fill(dataTable);
				this.dg_Ghestbandi_baygani.DataSource = dataTable;
			}
			catch (SqlException ex)
			{
				MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
				run_sp.set_exception_log(this.Name, "baygani_allpay_sp", ex.Message.setlenformsg(), "2");
			}
			catch (Exception ex)
			{
				run_sp.set_exception_log(this.Name, "fill_dg_Ghestbandi()", ex.Message.setlenformsg(), "");
			}
			finally
			{
				this.conn.Close();
			}
		}
		private void ag_Load(object sender, EventArgs e)
		{
			rpti.userset();
			if (globalvarable.grid_setting)
			{
				// Saved grid settings are loaded before the first fill, so the data binds into the
				// restored layout.
				this.dg_forusheaghsati_baygani.LoadComponentSettings();
				this.dg_Ghestbandi_baygani.LoadComponentSettings();
			}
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
		private void ag_FormClosed(object sender, FormClosedEventArgs e)
		{
			myclass.s.frm_close(this);
		}
		private void tb_Shomarehsabt_Leave(object sender, EventArgs e)
		{
			myclass.s.leave(sender);
			DataSet dataSet = new DataSet();
			// A blank or whitespace-only box does nothing, so the user can tab past it without
			// searching.
			if (!string.IsNullOrEmpty(this.tb_Shomarehsabt.Text.Trim()))
			{
				if (!mainclass.IsNumeric(this.tb_Shomarehsabt.Text.Trim(), "", 0, 1))
				{
					MessageBox.Show("این عبارت ارزش عددی ندارد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
					this.tb_Shomarehsabt.SelectAll();
					this.tb_Shomarehsabt.Focus();
				}
				else
				{
					// The box's MaxLength of 9 keeps the number within int range; the largest
					// value, 999999999, is below int.MaxValue (2147483647).
					int fID_AghsatAllPay_sh = Convert.ToInt32(this.tb_Shomarehsabt.Text.Trim());
					try
					{
						this.conn.Open();
						SqlCommand sqlCommand = this.conn.CreateCommand();
						sqlCommand.CommandType = CommandType.StoredProcedure;
						sqlCommand.CommandText = "baygani_allpay_sp";
						sqlCommand.Parameters.AddWithValue("@st",3);
						sqlCommand.Parameters.AddWithValue("@id",fID_AghsatAllPay_sh);
						SqlDataAdapter sqlDataAdapter = new SqlDataAdapter(sqlCommand);
						dataSet.Clear();
						sqlDataAdapter.Fill(dataSet);
					}
					catch (SqlException ex)
					{
						MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
						run_sp.set_exception_log(this.Name, "baygani_allpay_sp", ex.Message.setlenformsg(), "3");
						// Returning here skips the checks below, which read dataSet.Tables and
						// would fail on an empty result. The finally block still closes the
						// connection.
						return;
					}
					catch (Exception ex)
					{
						run_sp.set_exception_log(this.Name, "tb_Shomarehsabt_Leave()", ex.Message.setlenformsg(), "");
						return;
					}
					finally
					{
						this.conn.Close();
					}
					// Step 3 returns two result sets: the first holds column c and the second
					// holds column c2. If c is 0, the number was not found. If c2 is not 0, the
					// sale still has unpaid installments. Only when c is nonzero and c2 is 0 does
					// the code go on to step 4.
					if (Convert.ToInt32(dataSet.Tables[0].Rows[0]["c"]) == 0)
					{
						MessageBox.Show("این شماره تاکنون ثبت نشده است", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
					}
					else if (Convert.ToInt32(dataSet.Tables[1].Rows[0]["c2"]) != 0)
					{
						MessageBox.Show(" این شماره اقساطی دارای قسط پرداخت نشده می باشدو نمی توان آن را در این قسمت بایگانی کرد ", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
					}
					else
					{
						// Reopening is possible only because the finally block above has already
						// closed the shared connection.
						try
						{
							this.conn.Open();
							SqlCommand sqlCommand2 = this.conn.CreateCommand();
							sqlCommand2.CommandType = CommandType.StoredProcedure;
							sqlCommand2.CommandText = "baygani_allpay_sp";
							sqlCommand2.Parameters.AddWithValue("@st",4);
							sqlCommand2.Parameters.AddWithValue("@id",fID_AghsatAllPay_sh);
							SqlDataAdapter sqlDataAdapter2 = new SqlDataAdapter(sqlCommand2);
							// Clearing removes the rows from the step 3 fill, so Tables[0] then
							// holds the step 4 rows.
							dataSet.Clear();
							sqlDataAdapter2.Fill(dataSet);
							// The top grid now shows only the searched record. Pressing Left in
							// that grid reloads the full list.
							this.dg_forusheaghsati_baygani.DataSource = dataSet.Tables[0];
						}
						catch (SqlException ex)
						{
							MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
							run_sp.set_exception_log(this.Name, "baygani_allpay_sp", ex.Message.setlenformsg(), "4");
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
		}
		private void dg_forusheaghsati_SelectionChanged(object sender, EventArgs e)
		{
			// The lower grid is cleared and the id reset so that neither can point to a row other
			// than the one now selected. The user must press Enter again before archiving.
			this.dg_Ghestbandi_baygani.DataSource = null;
			this.tb_idtotatghsat.Text = "0";
		}
		private void bt_baygani_Click(object sender, EventArgs e)
		{
			// The click is ignored without a message unless both grids contain rows, so a sale's
			// schedule must be loaded first.
			if (this.dg_forusheaghsati_baygani.RowCount <= 0)
			{
				return;
			}
			if (this.dg_Ghestbandi_baygani.RowCount <= 0)
			{
				return;
			}
			// The accounting-period permission is checked first, before the selected id.
			if (!run_sp.chk_permis_sanad())
			{
				MessageBox.Show("امکان ثبت  جدید در این دوره وجود ندارد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
			}
			else if (Convert.ToInt32(mainclass.Nz(this.tb_idtotatghsat.Text, "0")) == 0)
			{
				MessageBox.Show("فروش اقساطی انتخاب نشده است ,لطفا برای انتخاب فروش اقساطی مورد نظر بر روی آن در لیست بالایی کلید ENTER را فشار دهید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
			}
			else
			{
				int num = Convert.ToInt32(mainclass.Nz(this.tb_idtotatghsat.Text, "0"));
				// When this check fails, the message shown is the same unpaid-installment text
				// used by the search path.
				if (!run_sp.chk_aghsat_for_baygani_allpay(num))
				{
					MessageBox.Show(" این شماره اقساطی دارای قسط پرداخت نشده می باشدو نمی توان آن را در این قسمت بایگانی کرد ", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
				}
				else if (!run_sp.baygani_allpay_faghsati(num))
				{
					MessageBox.Show("انجام عمليات با شكست مواجه شد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
				}
				else
				{
					MessageBox.Show(" بایگانی فروش اقساطی به شماره  " + num.ToString() + "  با موفقیت انجام شد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
					// After a successful archive the form closes instead of refreshing its grids.
					this.Close();
				}
			}
		}
		private void tb_Shomarehsabt_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				// The key press is suppressed, and focus moves to the top grid. Leaving the box
				// raises its Leave event, which runs the search.
				e.SuppressKeyPress = true;
				this.dg_forusheaghsati_baygani.Focus();
			}
		}
		private void form4_FormClosing(object sender, FormClosingEventArgs e)
		{
			myclass.s.save_form_setting(this);
		}
		private void dg_forusheaghsati_FormattingRow(object sender, RowLoadEventArgs e)
		{
		}
		/// <summary>
		/// A right-click opens a settings window for this grid without blocking the form.
		/// </summary>
		private void dg_forusheaghsati_MouseClick(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Right)
			{
				frmgridxsetting frmgridxsetting = new frmgridxsetting(this.dg_forusheaghsati_baygani);
				frmgridxsetting.Show();
			}
		}
		private void dg_Ghestbandi_MouseClick(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Right)
			{
				frmgridxsetting frmgridxsetting = new frmgridxsetting(this.dg_Ghestbandi_baygani);
				frmgridxsetting.Show();
			}
		}
		/// <summary>
		/// Pause removes sorting. Enter selects the current row and loads its schedule. Left clears
		/// the selection and reloads the full list.
		/// </summary>
		private void dg_forusheaghsati_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Pause)
			{
				myclass.s.remove_gridex_sorts(this.dg_forusheaghsati_baygani);
			}
			if (e.KeyCode == Keys.Return)
			{
				e.SuppressKeyPress = true;
				// The "id" cell must exist in both the step 1 and the step 4 results, since either
				// may be bound to this grid.
				int value = Convert.ToInt32(this.dg_forusheaghsati_baygani.GetRow().Cells["id"].Value);
				this.tb_idtotatghsat.Text = value.ToString();
				this.fill_dg_Ghestbandi();
			}
			if (e.KeyCode == Keys.Left)
			{
				this.dg_Ghestbandi_baygani.DataSource = null;
				this.tb_idtotatghsat.Text = "0";
				this.fill_dg_forusheaghsati();
			}
		}
		private void dg_Ghestbandi_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Pause)
			{
				myclass.s.remove_gridex_sorts(this.dg_Ghestbandi_baygani);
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
		private void frmbaygani_allpay_Resize(object sender, EventArgs e)
		{
			base.ResumeLayout();
		}
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Designer code that builds the controls and wires every event handler. The layouts of
        /// both grids are read from the form's resources, and the search box Tag and the button
        /// Tags are set here.
        /// </summary>
        private void InitializeComponent()
        {
            Janus.Windows.GridEX.GridEXLayout dg_forusheaghsati_baygani_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmbaygani_allpay));
            Janus.Windows.GridEX.GridEXLayout dg_Ghestbandi_baygani_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            this.dg_forusheaghsati_baygani = new Janus.Windows.GridEX.GridEX();
            this.tb_Shomarehsabt = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label1 = new System.Windows.Forms.Label();
            this.panel2 = new Janus.Windows.EditControls.UIGroupBox();
            this.dg_Ghestbandi_baygani = new Janus.Windows.GridEX.GridEX();
            this.bt_khorooj = new Janus.Windows.EditControls.UIButton();
            this.bt_baygani = new Janus.Windows.EditControls.UIButton();
            this.panel6 = new Janus.Windows.EditControls.UIGroupBox();
            this.tb_idtotatghsat = new Janus.Windows.GridEX.EditControls.EditBox();
            this.grbx_totaghsat = new Janus.Windows.EditControls.UIGroupBox();
            this.btn_help = new Janus.Windows.EditControls.UIButton();
            ((System.ComponentModel.ISupportInitialize)(this.dg_forusheaghsati_baygani)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel2)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_Ghestbandi_baygani)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel6)).BeginInit();
            this.panel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grbx_totaghsat)).BeginInit();
            this.grbx_totaghsat.SuspendLayout();
            this.SuspendLayout();
            // dg_forusheaghsati_baygani
            this.dg_forusheaghsati_baygani.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_forusheaghsati_baygani.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            dg_forusheaghsati_baygani_DesignTimeLayout.LayoutString = resources.GetString("dg_forusheaghsati_baygani_DesignTimeLayout.LayoutString");
            this.dg_forusheaghsati_baygani.DesignTimeLayout = dg_forusheaghsati_baygani_DesignTimeLayout;
            this.dg_forusheaghsati_baygani.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.ControlEnter;
            this.dg_forusheaghsati_baygani.FocusCellDisplayMode = Janus.Windows.GridEX.FocusCellDisplayMode.UseSelectedFormatStyle;
            this.dg_forusheaghsati_baygani.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dg_forusheaghsati_baygani.GroupByBoxVisible = false;
            this.dg_forusheaghsati_baygani.HideSelection = Janus.Windows.GridEX.HideSelection.HighlightInactive;
            this.dg_forusheaghsati_baygani.Location = new System.Drawing.Point(3, 18);
            this.dg_forusheaghsati_baygani.Name = "dg_forusheaghsati_baygani";
            this.dg_forusheaghsati_baygani.RecordNavigator = true;
            this.dg_forusheaghsati_baygani.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dg_forusheaghsati_baygani.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_forusheaghsati_baygani.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_forusheaghsati_baygani.SelectedFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Vertical;
            this.dg_forusheaghsati_baygani.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_forusheaghsati_baygani.SelectedInactiveFormatStyle.BackColor = System.Drawing.Color.Cornsilk;
            this.dg_forusheaghsati_baygani.Size = new System.Drawing.Size(783, 233);
            this.dg_forusheaghsati_baygani.TabIndex = 0;
            this.dg_forusheaghsati_baygani.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.NextCell;
            this.dg_forusheaghsati_baygani.VisualStyle = Janus.Windows.GridEX.VisualStyle.Outlook2007;
            this.dg_forusheaghsati_baygani.FormattingRow += new Janus.Windows.GridEX.RowLoadEventHandler(this.dg_forusheaghsati_FormattingRow);
            this.dg_forusheaghsati_baygani.SelectionChanged += new System.EventHandler(this.dg_forusheaghsati_SelectionChanged);
            this.dg_forusheaghsati_baygani.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_forusheaghsati_MouseClick);
            this.dg_forusheaghsati_baygani.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_forusheaghsati_KeyDown);
            // tb_Shomarehsabt
            this.tb_Shomarehsabt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_Shomarehsabt.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.tb_Shomarehsabt.Location = new System.Drawing.Point(423, 12);
            this.tb_Shomarehsabt.MaxLength = 9;
            this.tb_Shomarehsabt.Name = "tb_Shomarehsabt";
            this.tb_Shomarehsabt.Size = new System.Drawing.Size(185, 22);
            this.tb_Shomarehsabt.TabIndex = 0;
            this.tb_Shomarehsabt.Tag = "label1,se";
            this.tb_Shomarehsabt.Leave += new System.EventHandler(this.tb_Shomarehsabt_Leave);
            this.tb_Shomarehsabt.Enter += new System.EventHandler(this.tb_Shomarehsabt_Enter);
            this.tb_Shomarehsabt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_Shomarehsabt_KeyDown);
            // label1
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(626, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(154, 14);
            this.label1.TabIndex = 1;
            this.label1.Text = "جستجو بر اساس شماره ثبت";
            // panel2
            this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel2.Controls.Add(this.dg_Ghestbandi_baygani);
            this.panel2.Location = new System.Drawing.Point(3, 289);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(786, 202);
            this.panel2.TabIndex = 1;
            // dg_Ghestbandi_baygani
            this.dg_Ghestbandi_baygani.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dg_Ghestbandi_baygani.AutoEdit = true;
            dg_Ghestbandi_baygani_DesignTimeLayout.LayoutString = resources.GetString("dg_Ghestbandi_baygani_DesignTimeLayout.LayoutString");
            this.dg_Ghestbandi_baygani.DesignTimeLayout = dg_Ghestbandi_baygani_DesignTimeLayout;
            this.dg_Ghestbandi_baygani.FocusCellDisplayMode = Janus.Windows.GridEX.FocusCellDisplayMode.UseSelectedFormatStyle;
            this.dg_Ghestbandi_baygani.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.dg_Ghestbandi_baygani.GroupByBoxVisible = false;
            this.dg_Ghestbandi_baygani.Location = new System.Drawing.Point(0, 0);
            this.dg_Ghestbandi_baygani.Name = "dg_Ghestbandi_baygani";
            this.dg_Ghestbandi_baygani.RecordNavigator = true;
            this.dg_Ghestbandi_baygani.SelectedInactiveFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_Ghestbandi_baygani.SelectedInactiveFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_Ghestbandi_baygani.SelectedInactiveFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Vertical;
            this.dg_Ghestbandi_baygani.SelectedInactiveFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_Ghestbandi_baygani.Size = new System.Drawing.Size(786, 202);
            this.dg_Ghestbandi_baygani.TabIndex = 0;
            this.dg_Ghestbandi_baygani.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.NextCell;
            this.dg_Ghestbandi_baygani.VisualStyle = Janus.Windows.GridEX.VisualStyle.Outlook2007;
            this.dg_Ghestbandi_baygani.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_Ghestbandi_MouseClick);
            this.dg_Ghestbandi_baygani.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_Ghestbandi_KeyDown);
            // bt_khorooj
            this.bt_khorooj.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_khorooj.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.bt_khorooj.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_khorooj.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
            this.bt_khorooj.Location = new System.Drawing.Point(669, 497);
            this.bt_khorooj.Name = "bt_khorooj";
            this.bt_khorooj.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_khorooj.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_khorooj.Size = new System.Drawing.Size(60, 60);
            this.bt_khorooj.TabIndex = 3;
            this.bt_khorooj.Tag = "ex";
            this.bt_khorooj.Text = "خروج";
            this.bt_khorooj.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_khorooj.Click += new System.EventHandler(this.bt_khorooj_Click);
            // bt_baygani
            this.bt_baygani.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_baygani.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.bt_baygani.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_baygani.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
            this.bt_baygani.Location = new System.Drawing.Point(729, 497);
            this.bt_baygani.Name = "bt_baygani";
            this.bt_baygani.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_baygani.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_baygani.Size = new System.Drawing.Size(60, 60);
            this.bt_baygani.TabIndex = 2;
            this.bt_baygani.Tag = "ba";
            this.bt_baygani.Text = "بایگانی";
            this.bt_baygani.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_baygani.Click += new System.EventHandler(this.bt_baygani_Click);
            // panel6
            this.panel6.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel6.Controls.Add(this.tb_idtotatghsat);
            this.panel6.Controls.Add(this.label1);
            this.panel6.Controls.Add(this.tb_Shomarehsabt);
            this.panel6.Location = new System.Drawing.Point(0, 0);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(790, 44);
            this.panel6.TabIndex = 0;
            // tb_idtotatghsat
            this.tb_idtotatghsat.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.tb_idtotatghsat.Location = new System.Drawing.Point(6, 11);
            this.tb_idtotatghsat.Name = "tb_idtotatghsat";
            this.tb_idtotatghsat.Size = new System.Drawing.Size(37, 22);
            this.tb_idtotatghsat.TabIndex = 2;
            this.tb_idtotatghsat.TabStop = false;
            this.tb_idtotatghsat.Visible = false;
            this.tb_idtotatghsat.Leave += new System.EventHandler(this.tb_idtotatghsat_Leave);
            this.tb_idtotatghsat.Enter += new System.EventHandler(this.tb_idtotatghsat_Enter);
            // grbx_totaghsat
            this.grbx_totaghsat.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grbx_totaghsat.BackColor = System.Drawing.Color.Transparent;
            this.grbx_totaghsat.Controls.Add(this.dg_forusheaghsati_baygani);
            this.grbx_totaghsat.Location = new System.Drawing.Point(0, 32);
            this.grbx_totaghsat.Name = "grbx_totaghsat";
            this.grbx_totaghsat.Size = new System.Drawing.Size(789, 254);
            this.grbx_totaghsat.TabIndex = 1;
            this.grbx_totaghsat.Text = "فروش اقساطی";
            // btn_help
            this.btn_help.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_help.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
            this.btn_help.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_help.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_help.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
            this.btn_help.Location = new System.Drawing.Point(3, 497);
            this.btn_help.Name = "btn_help";
            this.btn_help.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_help.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_help.ShowFocusRectangle = false;
            this.btn_help.Size = new System.Drawing.Size(60, 60);
            this.btn_help.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.btn_help.TabIndex = 63;
            this.btn_help.Tag = "help";
            this.btn_help.Text = "راهنما";
            this.btn_help.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_help.Click += new System.EventHandler(this.btn_help_Click);
            // frmbaygani_allpay
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(790, 564);
            this.Controls.Add(this.btn_help);
            this.Controls.Add(this.panel6);
            this.Controls.Add(this.bt_khorooj);
            this.Controls.Add(this.grbx_totaghsat);
            this.Controls.Add(this.bt_baygani);
            this.Controls.Add(this.panel2);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Name = "frmbaygani_allpay";
            this.Text = "بایگانی فروش اقساطی که پرداخت اقساط آن تمام شده است";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.form4_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.ag_FormClosed);
            this.Load += new System.EventHandler(this.ag_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ag_KeyDown);
            this.Resize += new System.EventHandler(this.frmbaygani_allpay_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.dg_forusheaghsati_baygani)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel2)).EndInit();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dg_Ghestbandi_baygani)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel6)).EndInit();
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grbx_totaghsat)).EndInit();
            this.grbx_totaghsat.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
