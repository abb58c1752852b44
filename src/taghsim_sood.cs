/*
 * Lets the user build a list of account pairs chosen from two linked combo boxes and then run a
 * calculation over that list. Every database step goes through the one stored procedure
 * tashim_sood_sp, and an @st code picks the action: 1 adds a pair, 2 reads the list, 3 deletes one
 * row by id, 4 deletes all rows, 5 calculates for a date range and amount, and 6 is sent by
 * uiButton2. Each handler opens its own connection from mainclass.ConString, shows any exception
 * in a message box and closes the connection in finally. Changes are followed by a grid reload
 * through refresh_dg, except the single-row delete, which removes the grid row directly.
 */
#region using

using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using Janus.Windows.GridEX;

#endregion using

namespace CYVELIN
{
	public class taghsim_sood : orginal1
	{
		private Label label1;
		private Label label2;
		private GridEX dg_tashimsood;
		private TextBox tb_dat1;
		private TextBox tb_mab;
		private TextBox tb_dat2;
		private Label label3;
		private Label label4;
		private Label label5;
		private Janus.Windows.EditControls.UIButton bt_print;
		private Janus.Windows.EditControls.UIButton bt_excel;
		private Janus.Windows.EditControls.UIButton bt_exit;
		private Janus.Windows.EditControls.UIButton bt_calc;
		private GroupBox groupBox1;
		private Janus.Windows.EditControls.UIButton bt_add;
		private Janus.Windows.EditControls.UIButton bt_del;
		private Janus.Windows.EditControls.UIComboBox cmb_kol;
		private Janus.Windows.EditControls.UIComboBox cmb_obdato;
		private Janus.Windows.EditControls.UIButton uiButton1;
		private Janus.Windows.EditControls.UIButton uiButton2;
		/// <summary>
		/// Fills the two combo boxes: Select_kol once on load, and Select_obdato each time the
		/// cmb_kol selection changes.
		/// </summary>
		AccessToDB db = new AccessToDB();
		private IContainer components = null;

		public taghsim_sood()
		{
			InitializeComponent();
		}

		/// <summary>
		/// The kol list is filled before the grid is read, and saved grid layout is restored only
		/// when globalvarable.grid_setting is set, after frm_load has run.
		/// </summary>
		private void taghsim_sood_Load(object sender, EventArgs e)
		{
			db.Select_kol(cmb_kol);
			refresh_dg();
			myclass.s.frm_load(this);
			if (globalvarable.grid_setting) { dg_tashimsood.LoadComponentSettings(); }

		}

		private void bt_exit_Click(object sender, EventArgs e)
		{
			this.Close();
		}

		private void cmb_kol_SelectedValueChanged(object sender, EventArgs e)
		{
			// The obdato list is cleared before the early return, so it never keeps entries from a
			// previously chosen kol.
			cmb_obdato.DataSource = null;
			if (cmb_kol.SelectedIndex == -1) return;
			// SelectedValue is converted through its string form, so a value whose text is not an
			// integer throws here.
			int idkol = Convert.ToInt32(cmb_kol.SelectedValue.ToString());
			db.Select_obdato(cmb_obdato, idkol);
		}

		private void bt_add_Click(object sender, EventArgs e)
		{
			if (cmb_kol.SelectedIndex == -1)
			{
				MessageBox.Show("لطفا سر فصل کل را مشخص کنید");
				cmb_kol.Focus();
				return;
			}
			if (cmb_obdato.SelectedIndex == -1)
			{
				MessageBox.Show("لطفا سر فصل معین را مشخص کنید");
				cmb_obdato.Focus();
				return;
			}

			int idkol = Convert.ToInt32(cmb_kol.SelectedValue.ToString());
			int idmoin = Convert.ToInt32(cmb_obdato.SelectedValue.ToString());

			SqlConnection cn = new SqlConnection(mainclass.ConString());
			SqlCommand cmd = new SqlCommand();
			cmd.Connection = cn;
			try
			{
				cmd.CommandType = CommandType.StoredProcedure;
				// CommandTimeout is in seconds, so 15000 allows a little over four hours.
				cmd.CommandTimeout = 15000;
				cmd.CommandText = "tashim_sood_sp";
				cmd.Parameters.AddWithValue("@st", 1);
				cmd.Parameters.AddWithValue("@idkol", idkol);
				cmd.Parameters.AddWithValue("@idmoin", idmoin);
				cn.Open();
				cmd.ExecuteNonQuery();
			}
			catch (System.Data.SqlClient.SqlException ex)
			{
				MessageBox.Show(ex.Message);
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
			finally
			{
				cn.Close();
			}

			refresh_dg();

		}

		private void refresh_dg()
		{
			SqlConnection cn = new SqlConnection(mainclass.ConString());
			SqlCommand cmd = new SqlCommand();
			DataSet ds = new DataSet();
			cmd.Connection = cn;
			try
			{
				cmd.CommandType = CommandType.StoredProcedure;
				cmd.CommandTimeout = 15000;
				cmd.CommandText = "tashim_sood_sp";
				cmd.Parameters.AddWithValue("@st", 2);
				cn.Open();
				// Fill finds the connection already open and leaves it open, so the finally block
				// is what closes it.
				SqlDataAdapter da = new SqlDataAdapter(cmd);
				da.Fill(ds);
				dg_tashimsood.DataSource = ds.Tables[0];
			}
			catch (System.Data.SqlClient.SqlException ex)
			{
				MessageBox.Show(ex.Message);
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
			finally
			{
				cn.Close();
			}

		}

		/// <summary>
		/// Converts both date boxes with mainclass.ToSmalMiladiDate and sends them as strings
		/// together with the amount. This method checks nothing itself, so callers must validate
		/// the inputs first.
		/// </summary>
		private void calc()
		{
			string d1 = mainclass.ToSmalMiladiDate(tb_dat1.Text);
			string d2 = mainclass.ToSmalMiladiDate(tb_dat2.Text);
			SqlConnection cn = new SqlConnection(mainclass.ConString());
			SqlCommand cmd = new SqlCommand();
			DataSet ds = new DataSet();
			cmd.Connection = cn;
			try
			{
				cmd.CommandType = CommandType.StoredProcedure;
				cmd.CommandTimeout = 15000;
				cmd.CommandText = "tashim_sood_sp";
				cmd.Parameters.AddWithValue("@st", 5);
				cmd.Parameters.AddWithValue("@d1", d1);
				cmd.Parameters.AddWithValue("@d2", d2);
				// Separators added by tb_mab_TextChanged are stripped, so an entry shown as
				// 1,250,000 is sent as the text 1250000.
				cmd.Parameters.AddWithValue("@mab", tb_mab.Text.Replace(",", ""));
				cn.Open();
				cmd.ExecuteNonQuery();
			}
			catch (System.Data.SqlClient.SqlException ex)
			{
				MessageBox.Show(ex.Message);
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
			finally
			{
				cn.Close();
			}

		}

		private void bt_del_Click(object sender, EventArgs e)
		{
			// A Row below zero means there is no current row, so nothing is deleted.
			if (dg_tashimsood.Row < 0) return;
			int id = Convert.ToInt32(dg_tashimsood.GetRow().Cells["id"].Value.ToString());


			SqlConnection cn = new SqlConnection(mainclass.ConString());
			SqlCommand cmd = new SqlCommand();
			DataSet ds = new DataSet();
			cmd.Connection = cn;
			try
			{
				cmd.CommandType = CommandType.StoredProcedure;
				cmd.CommandTimeout = 15000;
				cmd.CommandText = "tashim_sood_sp";
				cmd.Parameters.AddWithValue("@st", 3);
				cmd.Parameters.AddWithValue("@id", id);
				cn.Open();
				cmd.ExecuteNonQuery();
				// The grid row is removed only after the procedure returns, so a failed delete
				// leaves the row visible and no reload is needed.
				dg_tashimsood.CurrentRow.Delete();
			}
			catch (System.Data.SqlClient.SqlException ex)
			{
				MessageBox.Show(ex.Message);
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
			finally
			{
				cn.Close();
			}
		}

		private void uiButton1_Click(object sender, EventArgs e)
		{
			if (MessageBox.Show("آیا از حذف همه ردیفهای  مطمئن هستید", "صبا", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2, MessageBoxOptions.RightAlign) == DialogResult.No) return;
			SqlConnection cn = new SqlConnection(mainclass.ConString());
			SqlCommand cmd = new SqlCommand();
			DataSet ds = new DataSet();
			cmd.Connection = cn;
			try
			{
				cmd.CommandType = CommandType.StoredProcedure;
				cmd.CommandTimeout = 15000;
				cmd.CommandText = "tashim_sood_sp";
				cmd.Parameters.AddWithValue("@st", 4);
				cn.Open();
				cmd.ExecuteNonQuery();
				refresh_dg();
			}
			catch (System.Data.SqlClient.SqlException ex)
			{
				MessageBox.Show(ex.Message);
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
			finally
			{
				cn.Close();
			}
		}

		private void bt_excel_Click(object sender, EventArgs e)
		{
			myclass.s.sendToExcell(dg_tashimsood);
		}

		private void tb_dat1_Leave(object sender, EventArgs e)
		{
		}

		private void tb_dat2_Leave(object sender, EventArgs e)
		{
		}

		private void tb_dat1_KeyDown(object sender, KeyEventArgs e)
		{
		}

		private void tb_dat2_KeyDown(object sender, KeyEventArgs e)
		{
		}

		private void tb_mab_KeyDown(object sender, KeyEventArgs e)
		{
		}

		/// <summary>
		/// Checks five things in order: start date, end date, numeric amount, non-zero amount, and
		/// at least one grid row. The first failure focuses and selects the offending box and
		/// stops. Only after all checks pass does calc run, followed by a reload to show its
		/// results.
		/// </summary>
		private void bt_calc_Click(object sender, EventArgs e)
		{

			if (!main.isdatep(tb_dat1.Text))
			{
				MessageBox.Show("لطفا تاریخ شروع را مشخص کنید");
				tb_dat1.Focus();
				tb_dat1.SelectAll();
				return;
			}
			if (!main.isdatep(tb_dat2.Text))
			{
				MessageBox.Show("لطفا تاریخ پایان را مشخص کنید");
				tb_dat2.Focus();
				tb_dat2.SelectAll();
				return;
			}

			if (!mainclass.IsNumeric(tb_mab.Text, "", 0, 1))
			{
				MessageBox.Show("لطفا مبلغ را مشخص کنید");
				tb_mab.Focus();
				tb_mab.SelectAll();
				return;
			}
			// A zero amount passes the numeric check above, so it is rejected separately here.
			if (Convert.ToDecimal(tb_mab.Text) == 0)
			{
				MessageBox.Show("مبلغ صفر قابل تقسیم شدن نیست");
				tb_mab.Focus();
				tb_mab.SelectAll();
				return;
			}
			if (dg_tashimsood.RowCount == 0)
			{
				MessageBox.Show("هیچ حسابی انتخاب نشده است");
				return;
			}
			calc();
			refresh_dg();
		}

		/// <summary>
		/// Separators are removed before num_format runs, so the number is formatted from its plain
		/// digits. The caret is then moved to the end, because replacing Text would otherwise leave
		/// it at the start.
		/// </summary>
		private void tb_mab_TextChanged(object sender, EventArgs e)
		{
			tb_mab.Text = mainclass.num_format(tb_mab.Text.Replace(",", ""));
			tb_mab.Select(tb_mab.TextLength, 0);
		}

		private void uiButton2_Click(object sender, EventArgs e)
		{
			SqlConnection cn = new SqlConnection(mainclass.ConString());
			SqlCommand cmd = new SqlCommand();
			cmd.Connection = cn;
			try
			{
				cmd.CommandType = CommandType.StoredProcedure;
				cmd.CommandTimeout = 15000;
				cmd.CommandText = "tashim_sood_sp";
				cmd.Parameters.AddWithValue("@st", 6);
				cn.Open();
				cmd.ExecuteNonQuery();
			}
			catch (System.Data.SqlClient.SqlException ex)
			{
				MessageBox.Show(ex.Message);
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
			finally
			{
				cn.Close();
			}
			refresh_dg();

		}

		private void taghsim_sood_FormClosed(object sender, FormClosedEventArgs e)
		{
			myclass.s.frm_close(this);
		}

		/// <summary>
		/// Settings are saved here on FormClosing, which runs before FormClosed calls frm_close.
		/// </summary>
		private void taghsim_sood_FormClosing(object sender, FormClosingEventArgs e)
		{
			myclass.s.save_form_setting(this);

		}

		private void cmb_kol_Enter(object sender, EventArgs e)
		{
			myclass.s.enter(sender);

		}

		private void cmb_kol_Leave(object sender, EventArgs e)
		{
			myclass.s.leave(sender);

		}

		/// <summary>
		/// Return is turned into Tab so it moves focus to the next control, and suppressing the key
		/// press keeps the control from also handling it. The three text boxes and both combo boxes
		/// share this handler and the Enter/Leave pair.
		/// </summary>
		private void cmb_kol_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				e.SuppressKeyPress = true;
				SendKeys.Send("{Tab}");
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the controls and wires their events. The grid takes its column layout from a
		/// resource string, cannot be edited, and keeps a totals row fixed at the bottom.
		/// </summary>
		private void InitializeComponent()
		{
			GridEXLayout dg_tashimsood_DesignTimeLayout = new GridEXLayout();
			ComponentResourceManager resources = new ComponentResourceManager(typeof(taghsim_sood));
			this.label1 = new Label();
			this.label2 = new Label();
			this.dg_tashimsood = new GridEX();
			this.tb_dat1 = new TextBox();
			this.tb_mab = new TextBox();
			this.tb_dat2 = new TextBox();
			this.label3 = new Label();
			this.label4 = new Label();
			this.label5 = new Label();
			this.bt_print = new Janus.Windows.EditControls.UIButton();
			this.bt_excel = new Janus.Windows.EditControls.UIButton();
			this.bt_exit = new Janus.Windows.EditControls.UIButton();
			this.bt_calc = new Janus.Windows.EditControls.UIButton();
			this.groupBox1 = new GroupBox();
			this.bt_add = new Janus.Windows.EditControls.UIButton();
			this.bt_del = new Janus.Windows.EditControls.UIButton();
			this.cmb_kol = new Janus.Windows.EditControls.UIComboBox();
			this.cmb_obdato = new Janus.Windows.EditControls.UIComboBox();
			this.uiButton1 = new Janus.Windows.EditControls.UIButton();
			this.uiButton2 = new Janus.Windows.EditControls.UIButton();
			((ISupportInitialize)(this.dg_tashimsood)).BeginInit();
			this.groupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.label1.AutoSize = true;
			this.label1.Location = new Point(702, 38);
			this.label1.Name = "label1";
			this.label1.Size = new Size(70, 14);
			this.label1.TabIndex = 2;
			this.label1.Text = "سر فصل کل";
			// 
			// label2
			// 
			this.label2.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.label2.AutoSize = true;
			this.label2.Location = new Point(692, 86);
			this.label2.Name = "label2";
			this.label2.Size = new Size(80, 14);
			this.label2.TabIndex = 3;
			this.label2.Text = "سر فصل معین";
			// 
			// dg_tashimsood
			// 
			this.dg_tashimsood.AllowEdit = InheritableBoolean.False;
			this.dg_tashimsood.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			dg_tashimsood_DesignTimeLayout.LayoutString = resources.GetString("dg_tashimsood_DesignTimeLayout.LayoutString");
			this.dg_tashimsood.DesignTimeLayout = dg_tashimsood_DesignTimeLayout;
			this.dg_tashimsood.EnterKeyBehavior = EnterKeyBehavior.NextCell;
			this.dg_tashimsood.FocusCellFormatStyle.BackColor = Color.CornflowerBlue;
			this.dg_tashimsood.FocusCellFormatStyle.BackColorGradient = Color.CornflowerBlue;
			this.dg_tashimsood.FocusCellFormatStyle.BackgroundGradientMode = BackgroundGradientMode.Vertical;
			this.dg_tashimsood.FocusCellFormatStyle.ForeColor = Color.Yellow;
			this.dg_tashimsood.FocusStyle = FocusStyle.Solid;
			this.dg_tashimsood.Font = new Font("Tahoma", 9.75F);
			this.dg_tashimsood.GridLineStyle = GridLineStyle.Solid;
			this.dg_tashimsood.GroupByBoxVisible = false;
			this.dg_tashimsood.HideSelection = HideSelection.Highlight;
			this.dg_tashimsood.Location = new Point(1, 139);
			this.dg_tashimsood.Name = "dg_tashimsood";
			this.dg_tashimsood.RecordNavigator = true;
			this.dg_tashimsood.SelectedFormatStyle.BackColor = Color.CornflowerBlue;
			this.dg_tashimsood.SelectedFormatStyle.BackColorGradient = Color.CornflowerBlue;
			this.dg_tashimsood.SelectedFormatStyle.BackgroundGradientMode = BackgroundGradientMode.Vertical;
			this.dg_tashimsood.SelectedFormatStyle.ForeColor = Color.Yellow;
			this.dg_tashimsood.SelectedInactiveFormatStyle.BackColor = Color.Cornsilk;
			this.dg_tashimsood.Size = new Size(784, 333);
			this.dg_tashimsood.TabIndex = 4;
			this.dg_tashimsood.TabKeyBehavior = TabKeyBehavior.ControlNavigation;
			this.dg_tashimsood.TotalRow = InheritableBoolean.True;
			this.dg_tashimsood.TotalRowPosition = TotalRowPosition.BottomFixed;
			this.dg_tashimsood.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
			// 
			// tb_dat1
			// 
			this.tb_dat1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.tb_dat1.Location = new Point(151, 30);
			this.tb_dat1.Name = "tb_dat1";
			this.tb_dat1.Size = new Size(100, 22);
			this.tb_dat1.TabIndex = 0;
			this.tb_dat1.Enter += new EventHandler(this.cmb_kol_Enter);
			this.tb_dat1.KeyDown += new KeyEventHandler(this.cmb_kol_KeyDown);
			this.tb_dat1.Leave += new EventHandler(this.cmb_kol_Leave);
			// 
			// tb_mab
			// 
			this.tb_mab.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.tb_mab.Location = new Point(151, 82);
			this.tb_mab.Name = "tb_mab";
			this.tb_mab.Size = new Size(100, 22);
			this.tb_mab.TabIndex = 2;
			this.tb_mab.TextChanged += new EventHandler(this.tb_mab_TextChanged);
			this.tb_mab.Enter += new EventHandler(this.cmb_kol_Enter);
			this.tb_mab.KeyDown += new KeyEventHandler(this.cmb_kol_KeyDown);
			this.tb_mab.Leave += new EventHandler(this.cmb_kol_Leave);
			// 
			// tb_dat2
			// 
			this.tb_dat2.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.tb_dat2.Location = new Point(9, 30);
			this.tb_dat2.Name = "tb_dat2";
			this.tb_dat2.Size = new Size(100, 22);
			this.tb_dat2.TabIndex = 1;
			this.tb_dat2.Enter += new EventHandler(this.cmb_kol_Enter);
			this.tb_dat2.KeyDown += new KeyEventHandler(this.cmb_kol_KeyDown);
			this.tb_dat2.Leave += new EventHandler(this.cmb_kol_Leave);
			// 
			// label3
			// 
			this.label3.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.label3.AutoSize = true;
			this.label3.Location = new Point(210, 13);
			this.label3.Name = "label3";
			this.label3.Size = new Size(44, 14);
			this.label3.TabIndex = 8;
			this.label3.Text = "از تاریخ:";
			// 
			// label4
			// 
			this.label4.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.label4.AutoSize = true;
			this.label4.Location = new Point(68, 13);
			this.label4.Name = "label4";
			this.label4.Size = new Size(44, 14);
			this.label4.TabIndex = 9;
			this.label4.Text = "تا تاریخ:";
			// 
			// label5
			// 
			this.label5.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.label5.AutoSize = true;
			this.label5.Location = new Point(222, 65);
			this.label5.Name = "label5";
			this.label5.Size = new Size(32, 14);
			this.label5.TabIndex = 10;
			this.label5.Text = "مبلغ:";
			// 
			// bt_print
			// 
			this.bt_print.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			this.bt_print.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
			this.bt_print.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Top;
			this.bt_print.Location = new Point(720, 478);
			this.bt_print.Name = "bt_print";
			this.bt_print.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
			this.bt_print.Office2007CustomColor = Color.SteelBlue;
			this.bt_print.ShowFocusRectangle = false;
			this.bt_print.Size = new Size(60, 60);
			this.bt_print.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
			this.bt_print.TabIndex = 5;
			this.bt_print.Tag = "pr";
			this.bt_print.Text = "چاپ";
			this.bt_print.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
			// 
			// bt_excel
			// 
			this.bt_excel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			this.bt_excel.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
			this.bt_excel.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Top;
			this.bt_excel.Location = new Point(655, 478);
			this.bt_excel.Name = "bt_excel";
			this.bt_excel.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
			this.bt_excel.Office2007CustomColor = Color.SteelBlue;
			this.bt_excel.ShowFocusRectangle = false;
			this.bt_excel.Size = new Size(60, 60);
			this.bt_excel.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
			this.bt_excel.TabIndex = 6;
			this.bt_excel.Tag = "ex.xl";
			this.bt_excel.Text = "اکسل";
			this.bt_excel.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
			this.bt_excel.Click += new EventHandler(this.bt_excel_Click);
			// 
			// bt_exit
			// 
			this.bt_exit.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			this.bt_exit.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
			this.bt_exit.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Top;
			this.bt_exit.Location = new Point(397, 478);
			this.bt_exit.Name = "bt_exit";
			this.bt_exit.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
			this.bt_exit.Office2007CustomColor = Color.SteelBlue;
			this.bt_exit.ShowFocusRectangle = false;
			this.bt_exit.Size = new Size(60, 60);
			this.bt_exit.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
			this.bt_exit.TabIndex = 10;
			this.bt_exit.Tag = "ex";
			this.bt_exit.Text = "خروج";
			this.bt_exit.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
			this.bt_exit.Click += new EventHandler(this.bt_exit_Click);
			// 
			// bt_calc
			// 
			this.bt_calc.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.bt_calc.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
			this.bt_calc.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Top;
			this.bt_calc.Location = new Point(9, 68);
			this.bt_calc.Name = "bt_calc";
			this.bt_calc.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
			this.bt_calc.Office2007CustomColor = Color.SteelBlue;
			this.bt_calc.ShowFocusRectangle = false;
			this.bt_calc.Size = new Size(100, 44);
			this.bt_calc.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
			this.bt_calc.TabIndex = 3;
			this.bt_calc.Tag = "";
			this.bt_calc.Text = "محاسبه";
			this.bt_calc.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
			this.bt_calc.Click += new EventHandler(this.bt_calc_Click);
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.label5);
			this.groupBox1.Controls.Add(this.bt_calc);
			this.groupBox1.Controls.Add(this.label4);
			this.groupBox1.Controls.Add(this.label3);
			this.groupBox1.Controls.Add(this.tb_dat2);
			this.groupBox1.Controls.Add(this.tb_mab);
			this.groupBox1.Controls.Add(this.tb_dat1);
			this.groupBox1.Location = new Point(12, 9);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new Size(268, 124);
			this.groupBox1.TabIndex = 3;
			this.groupBox1.TabStop = false;
			// 
			// bt_add
			// 
			this.bt_add.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.bt_add.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
			this.bt_add.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Top;
			this.bt_add.Location = new Point(389, 33);
			this.bt_add.Name = "bt_add";
			this.bt_add.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
			this.bt_add.Office2007CustomColor = Color.SteelBlue;
			this.bt_add.ShowFocusRectangle = false;
			this.bt_add.Size = new Size(60, 60);
			this.bt_add.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
			this.bt_add.TabIndex = 2;
			this.bt_add.Tag = "";
			this.bt_add.Text = "اضافه";
			this.bt_add.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
			this.bt_add.Click += new EventHandler(this.bt_add_Click);
			// 
			// bt_del
			// 
			this.bt_del.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			this.bt_del.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
			this.bt_del.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Top;
			this.bt_del.Location = new Point(590, 478);
			this.bt_del.Name = "bt_del";
			this.bt_del.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
			this.bt_del.Office2007CustomColor = Color.SteelBlue;
			this.bt_del.ShowFocusRectangle = false;
			this.bt_del.Size = new Size(60, 60);
			this.bt_del.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
			this.bt_del.TabIndex = 7;
			this.bt_del.Tag = "";
			this.bt_del.Text = "حذف";
			this.bt_del.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
			this.bt_del.Click += new EventHandler(this.bt_del_Click);
			// 
			// cmb_kol
			// 
			this.cmb_kol.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.cmb_kol.BorderStyle = Janus.Windows.UI.BorderStyle.Flat;
			this.cmb_kol.Location = new Point(482, 30);
			this.cmb_kol.Name = "cmb_kol";
			this.cmb_kol.Size = new Size(199, 22);
			this.cmb_kol.TabIndex = 0;
			this.cmb_kol.SelectedValueChanged += new EventHandler(this.cmb_kol_SelectedValueChanged);
			this.cmb_kol.Enter += new EventHandler(this.cmb_kol_Enter);
			this.cmb_kol.KeyDown += new KeyEventHandler(this.cmb_kol_KeyDown);
			this.cmb_kol.Leave += new EventHandler(this.cmb_kol_Leave);
			// 
			// cmb_obdato
			// 
			this.cmb_obdato.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.cmb_obdato.BorderStyle = Janus.Windows.UI.BorderStyle.Flat;
			this.cmb_obdato.Location = new Point(482, 81);
			this.cmb_obdato.Name = "cmb_obdato";
			this.cmb_obdato.Size = new Size(199, 22);
			this.cmb_obdato.TabIndex = 1;
			this.cmb_obdato.Enter += new EventHandler(this.cmb_kol_Enter);
			this.cmb_obdato.KeyDown += new KeyEventHandler(this.cmb_kol_KeyDown);
			this.cmb_obdato.Leave += new EventHandler(this.cmb_kol_Leave);
			// 
			// uiButton1
			// 
			this.uiButton1.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			this.uiButton1.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
			this.uiButton1.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Top;
			this.uiButton1.Location = new Point(525, 478);
			this.uiButton1.Name = "uiButton1";
			this.uiButton1.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
			this.uiButton1.Office2007CustomColor = Color.SteelBlue;
			this.uiButton1.ShowFocusRectangle = false;
			this.uiButton1.Size = new Size(60, 60);
			this.uiButton1.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
			this.uiButton1.TabIndex = 8;
			this.uiButton1.Tag = "";
			this.uiButton1.Text = "حذف همه";
			this.uiButton1.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
			this.uiButton1.Click += new EventHandler(this.uiButton1_Click);
			// 
			// uiButton2
			// 
			this.uiButton2.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			this.uiButton2.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
			this.uiButton2.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Top;
			this.uiButton2.Location = new Point(462, 478);
			this.uiButton2.Name = "uiButton2";
			this.uiButton2.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
			this.uiButton2.Office2007CustomColor = Color.SteelBlue;
			this.uiButton2.ShowFocusRectangle = false;
			this.uiButton2.Size = new Size(58, 60);
			this.uiButton2.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
			this.uiButton2.TabIndex = 9;
			this.uiButton2.Tag = "";
			this.uiButton2.Text = "رند کردن";
			this.uiButton2.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
			this.uiButton2.Click += new EventHandler(this.uiButton2_Click);
			// 
			// taghsim_sood
			// 
			this.AutoScaleDimensions = new SizeF(7F, 14F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new Size(784, 561);
			this.Controls.Add(this.uiButton2);
			this.Controls.Add(this.uiButton1);
			this.Controls.Add(this.cmb_obdato);
			this.Controls.Add(this.cmb_kol);
			this.Controls.Add(this.bt_del);
			this.Controls.Add(this.bt_add);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.bt_exit);
			this.Controls.Add(this.bt_excel);
			this.Controls.Add(this.bt_print);
			this.Controls.Add(this.dg_tashimsood);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.label1);
			this.Name = "taghsim_sood";
			this.Text = "تسهیم سود";
			this.FormClosing += new FormClosingEventHandler(this.taghsim_sood_FormClosing);
			this.FormClosed += new FormClosedEventHandler(this.taghsim_sood_FormClosed);
			this.Load += new EventHandler(this.taghsim_sood_Load);
			((ISupportInitialize)(this.dg_tashimsood)).EndInit();
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
