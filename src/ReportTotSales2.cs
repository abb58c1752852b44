/*
 * Lists results of the "report_tot_sales" stored procedure in a grid, for one account party chosen
 * from a combo box and a date range typed as text. On load, cast_select calls the procedure with
 * st 3 to fill the combo, and the selection is then cleared so nothing is queried until a party is
 * picked. The display button checks both dates and the combo before list_select calls the same
 * procedure with st 2, the party id and both converted dates. Enter moves focus from start date to
 * end date, to the combo, then to the display button. Grid and form settings go through myclass.s
 * on load and close.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using Janus.Windows.GridEX;
using CYVELIN;

namespace CYVELIN
{
	public class ReportTotSales2 : orginal1
	{
		private Janus.Windows.EditControls.UIButton bt_exit;

		private Janus.Windows.EditControls.UIButton bt_print;

		private Janus.Windows.EditControls.UIButton btn_send;

		private Janus.Windows.GridEX.GridEX dg_list_sales;

		private Janus.Windows.GridEX.GridEXPrintDocument gridEXPrintDocument1;

		private PrintPreviewDialog printPreviewDialog1;

		private ComboBox cmb_cast;

		private Label label1;

		private Label label2;

		private Label label3;

		private Janus.Windows.GridEX.EditControls.EditBox Txt_asdate;

		private Janus.Windows.GridEX.EditControls.EditBox Txt_tadate;

		private Janus.Windows.EditControls.UIButton uiButton1;
		private Janus.Windows.EditControls.UIButton uiButton2;
		/// <summary>
		/// Guard flag set to 1 at the start of the Load handler; the selection-changed handlers
		/// call list_select only when it is 1, so they cannot query before the form has loaded.
		/// </summary>
		private short f = 0;
		private long partstut = 0L;
		private const int koli = 1;
		private const int dat = 3;
		private const int nam = 2;
		private const int kalaGroup = 4;
		private const int kala = 5;
		private const int visitor = 6;
		private const int pursant = 7;

		/// <summary>
		/// Set to 1 when a key reaches the print button while Shift is held.
		/// </summary>
		private int shiftstate = 0;

		private IContainer components = null;

		public ReportTotSales2()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Fills cmb_cast from the procedure in mode st 3. A SqlException is shown to the user and
		/// logged, while any other exception is only logged. The connection is closed in finally in
		/// every case.
		/// </summary>
		private void cast_select()
		{
			DataSet dataSet = new DataSet();
			SqlConnection sqlConnection = new SqlConnection(mainclass.ConString());
			SqlCommand sqlCommand = new SqlCommand();
			try
			{
				sqlCommand.Connection = sqlConnection;
				sqlConnection.Open();
				sqlCommand.CommandType = CommandType.StoredProcedure;
				sqlCommand.CommandText = "report_tot_sales";
				sqlCommand.Parameters.AddWithValue("st", 3);
				SqlDataAdapter sqlDataAdapter = new SqlDataAdapter(sqlCommand);
				sqlDataAdapter.Fill(dataSet);
			}
			catch (SqlException ex)
			{
				MessageBox.Show(ex.Message, "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
				run_sp.set_exception_log(Name, "report_tot_sales", ex.Message, "");
			}
			catch (Exception ex2)
			{
				run_sp.set_exception_log(Name, "no_sp,list_select()", ex2.Message, "");
			}
			finally
			{
				sqlConnection.Close();
			}
			// ValueMember and DisplayMember are set before DataSource, so SelectedValue yields the
			// "id" column, which list_select converts to an int.
			cmb_cast.ValueMember = "id";
			cmb_cast.DisplayMember = "nam";
			cmb_cast.DataSource = dataSet.Tables[0];
		}

		/// <summary>
		/// Runs the st 2 query for the selected party between the two dates and binds the first
		/// result table to the grid. It returns silently when no party is selected, for example
		/// right after Load clears the combo.
		/// </summary>
		private void list_select()
		{
			if (cmb_cast.SelectedIndex == -1)
			{
				return;
			}
			int item = Convert.ToInt32(cmb_cast.SelectedValue.ToString());
			// Both date boxes are converted from their text by mainclass.ToMiladiDate1. Their
			// format is checked only on the display-button path, not when this method is called
			// from elsewhere.
			DateTime d1 = mainclass.ToMiladiDate1(Txt_asdate.Text);
			DateTime d2 = mainclass.ToMiladiDate1(Txt_tadate.Text);
			DataSet dataSet = new DataSet();
			SqlConnection sqlConnection = new SqlConnection(mainclass.ConString());
			SqlCommand sqlCommand = new SqlCommand();
			try
			{
				sqlCommand.Connection = sqlConnection;
				sqlConnection.Open();
				sqlCommand.CommandType = CommandType.StoredProcedure;
				sqlCommand.CommandText = "report_tot_sales";
				sqlCommand.Parameters.AddWithValue("@st", 2);
				sqlCommand.Parameters.AddWithValue("@idc", item);
				sqlCommand.Parameters.AddWithValue("@d1", d1);
				sqlCommand.Parameters.AddWithValue("@d2", d2);
				SqlDataAdapter sqlDataAdapter = new SqlDataAdapter(sqlCommand);
				sqlDataAdapter.Fill(dataSet);
			}
			catch (SqlException ex)
			{
				MessageBox.Show(ex.Message, "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
				run_sp.set_exception_log(Name, "report_tot_sales", ex.Message, "");
			}
			catch (Exception ex2)
			{
				run_sp.set_exception_log(Name, "no_sp,list_select()", ex2.Message, "");
			}
			finally
			{
				sqlConnection.Close();
			}
			// If Fill produced no table, for example after a caught exception, a no-data message
			// is shown and the old grid contents stay. A result table with zero rows still binds
			// and empties the grid.
			if(dataSet.Tables.Count>0)
			   this.dg_list_sales.DataSource = dataSet.Tables[0];
            else
               MessageBox.Show("اطلاعاتی وجود ندارد");
        }

		private void bt_exit_Click(object sender, EventArgs e)
		{
			Close();
		}

		private void bt_print_Click(object sender, EventArgs e)
		{
		}


        /// <summary>
        /// Turns Enter into a Tab keystroke, so focus moves to the next control in tab order.
        /// </summary>
        private void tb_ta_sabt_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                SendKeys.Send("{TAB}");
            }
        }

        private void tb_ta_sabt_Leave(object sender, EventArgs e)
        {

        }

		private void tb_ta_sar_Leave(object sender, EventArgs e)
		{
			list_select();
		}

		private void tb_az_sar_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (e.KeyChar == '\r')
			{
				SendKeys.Send("{TAB}");
			}
		}

		private void tb_az_sar_Leave(object sender, EventArgs e)
		{
			list_select();
		}

		private void cb_type_KeyPress(object sender, KeyPressEventArgs e)
		{

		}

		/// <summary>
		/// The order of steps matters. The end date defaults to mainclass.ShamsiDateNow(). Binding
		/// the combo selects its first row, so SelectedIndex is reset to -1 to force an explicit
		/// choice.
		/// </summary>
		private void ReportTotSales_Load(object sender, EventArgs eventArgs)
		{
			f = 1;
			Txt_tadate.Text = mainclass.ShamsiDateNow();
            Txt_asdate.Focus();
            cast_select();
            cmb_cast.SelectedIndex = -1;
			myclass.s.frm_load(this);
			// When globalvarable.vers is 6, the grid's group-by box is hidden.
			if (globalvarable.vers == 6)
			{
				dg_list_sales.GroupByBoxVisible = false;
			}
			rpti.userset();
			// Saved grid layout is restored only when globalvarable.grid_setting is set.
			if (globalvarable.grid_setting)
			{
				dg_list_sales.LoadComponentSettings();
			}
		}

		private void tb_ta_sar_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (e.KeyChar == '\r')
				SendKeys.Send("{TAB}");

		}

		private void ntb_sum_Leave(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Pause clears the grid's sorts. Return or Tab is suppressed so the grid does not move to
		/// the next cell, and focus jumps to the exit button instead.
		/// </summary>
		private void dg_list_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Pause)
				myclass.s.remove_gridex_sorts(dg_list_sales);
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Tab)
            {
                e.SuppressKeyPress = true;
                bt_exit.Focus();

            }
		}


		private void bt_exit_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Left)
			{
				bt_print.Focus();
			}
		}

		/// <summary>
		/// Together with bt_exit_KeyDown, Right moves focus from print to exit and Left moves it
		/// back.
		/// </summary>
		private void bt_print_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
		{
			if (e.Shift)
			{
				shiftstate = 1;
			}
			if (e.KeyCode == Keys.Right)
			{
				bt_exit.Focus();
			}
		}

		private void g1_Click(object sender, EventArgs e)
		{

		}

		private void cb_ash_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				e.SuppressKeyPress = true;
				SendKeys.Send("{TAB}");
			}
		}

		/// <summary>
		/// These Enter and Leave pairs hand the grid and the buttons to myclass.s so it can restyle
		/// them on focus change.
		/// </summary>
		private void dg_list_Enter(object sender, EventArgs e)
		{
			myclass.s.dg_e(dg_list_sales);
		}

		private void dg_list_Leave(object sender, EventArgs e)
		{
			myclass.s.dg_l(dg_list_sales);
		}

		private void bt_exit_Enter(object sender, EventArgs e)
		{
			myclass.s.btn_e(bt_exit);
		}

		private void bt_exit_Leave(object sender, EventArgs e)
		{
			myclass.s.btn_l(bt_exit);
		}

		private void bt_print_Enter(object sender, EventArgs e)
		{
			myclass.s.btn_e(bt_print);
		}

		private void bt_print_Leave(object sender, EventArgs e)
		{
			myclass.s.btn_l(bt_print);
		}

		private void label5_Enter(object sender, EventArgs e)
		{
		}

		private void label5_Leave(object sender, EventArgs e)
		{
		}

		private void label6_Enter(object sender, EventArgs e)
		{
		}

		private void label6_Leave(object sender, EventArgs e)
		{
		}

		private void tb_az_sabt_TextChanged(object sender, EventArgs e)
		{

		}

		private void cb_visitor_KeyPress(object sender, KeyPressEventArgs e)
		{
			
		}

		private void cb_visitor_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (f == 1) list_select();
		}

		private void cb_visitor_ValueChanged(object sender, EventArgs e)
		{

		}

		private void tb_az_sabt_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				e.SuppressKeyPress = true;
				SendKeys.Send("{TAB}");
			}
		}

		private void cb_bank_ValueChanged(object sender, EventArgs e)
		{

		}

		private void cb_sort_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (f == 1) list_select();
		}

		/// <summary>
		/// Switches the grid's automatic filter row on or off. Any exception from the switch is
		/// swallowed.
		/// </summary>
		private void uiButton1_Click(object sender, EventArgs e)
		{
			try
			{
				if (this.dg_list_sales.FilterMode == FilterMode.Automatic)
					this.dg_list_sales.FilterMode = FilterMode.None;
				else
					this.dg_list_sales.FilterMode = FilterMode.Automatic;
			}
			catch { }
		}

		private void ReportTotSales_FormClosed(object sender, FormClosedEventArgs e)
		{
			myclass.s.frm_close(this);
		}

        private void btn_send_Click(object sender, EventArgs e)
        {
            myclass.s.sendToExcell(this.dg_list_sales);
        }


        /// <summary>
        /// A right click opens a grid settings window for dg_list_sales without blocking this form.
        /// The local f hides the form's f field.
        /// </summary>
        private void dg_list_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                frmgridxsetting f = new frmgridxsetting(this.dg_list_sales);
                f.Show();
            }
        }

		/// <summary>
		/// Form settings are saved here, before FormClosed passes the form to myclass.s.frm_close.
		/// </summary>
		private void ReportTotSales_FormClosing(object sender, FormClosingEventArgs e)
		{
            myclass.s.save_form_setting(this);

		}

        private void chkTakhfif_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void label5_Click(object sender, EventArgs e)
        {

        }

		private void dg_list_sales_FormattingRow(object sender, RowLoadEventArgs e)
		{

		}

		private void cmb_cast_Leave(object sender, EventArgs e)
		{

		}

		/// <summary>
		/// A non-blank start date is rewritten through main.machdate. A blank box is left as is, so
		/// the display button's check catches it.
		/// </summary>
		private void Txt_asdate_Leave(object sender, EventArgs e)
		{
			// This local dat hides the class constant of the same name inside this method.
			string dat = Txt_asdate.Text;
			if (dat.Trim().Length != 0)
			{
				dat = main.machdate(dat);
				Txt_asdate.Text= dat;
			}

		}

		private void Txt_tadate_Leave(object sender, EventArgs e)
		{
			string dat = Txt_tadate.Text;
			if (dat.Trim().Length != 0)
			{
				dat = main.machdate(dat);
				Txt_tadate.Text = dat;
			}

		}

		/// <summary>
		/// The checks run in order: start date, end date, then party. The first failure shows a
		/// message, focuses the offending control and stops. So list_select runs only when both
		/// dates pass main.isdatep and a party is chosen.
		/// </summary>
		private void uiButton1_Click_1(object sender, EventArgs e)
		{
			if (!main.isdatep(Txt_asdate.Text ))
			{
				MessageBox.Show("لطفا تاریخ شروع را اصلاح کنید");
				Txt_asdate.Focus();
				Txt_asdate.SelectAll();
				return;
			}
			if (!main.isdatep(Txt_tadate.Text ))
			{
				MessageBox.Show("لطفا تاریخ خاتمه را اصلاح کنید");
				Txt_tadate.Focus();
				Txt_tadate.SelectAll();
				return;
			}
			if (cmb_cast.SelectedIndex==-1)
			{
				MessageBox.Show("لطفا نام طرف حساب را مشخص کنید");
				cmb_cast.Focus();
					return;
			}

			list_select();



		}

		/// <summary>
		/// Enter is suppressed and focus moves along the fixed path: start date, end date, combo,
		/// display button.
		/// </summary>
		private void Txt_asdate_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				e.SuppressKeyPress = true;
				Txt_tadate.Focus();
			}
		}

		private void Txt_tadate_KeyPress(object sender, KeyPressEventArgs e)
		{
			
		}

		private void Txt_tadate_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				e.SuppressKeyPress = true;
				cmb_cast.Focus();
			}
		}

		private void cmb_cast_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				e.SuppressKeyPress = true;
				uiButton1.Focus();
			}
		}

		/// <summary>
		/// Row below 0 means there is no current grid row, so nothing opens. Otherwise the row's
		/// "mainid" cell becomes the text of tb_idkala_kardex, while tb_idanbar_kardex is fixed to
		/// "1". The totcardex form is then shown through myclass.s.showf_showdialog.
		/// </summary>
		private void uiButton2_Click(object sender, EventArgs e)
		{
			if (dg_list_sales.Row < 0) return;
			int id = Convert.ToInt32(((object)(dg_list_sales.GetRow().Cells["mainid"].Value)).ToString());

			myclass.s.showf_showdialog(new CYVELIN.totcardex()
			{
				tb_idanbar_kardex = { Text = "1" },
				tb_idkala_kardex = { Text = id.ToString() }
			});
		}


		/// <summary>
		/// Releases designer components before the base form disposes itself.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer setup. The grid's columns come from a resource layout string. The print
		/// document and preview dialog are bound to the grid, and the print button starts disabled.
		/// Tab indexes 0 to 3 give the start date, end date, combo and display-button order.
		/// </summary>
		private void InitializeComponent()
		{
			Janus.Windows.GridEX.GridEXLayout dg_list_sales_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CYVELIN.ReportTotSales2));
			this.gridEXPrintDocument1 = new Janus.Windows.GridEX.GridEXPrintDocument();
			this.dg_list_sales = new Janus.Windows.GridEX.GridEX();
			this.printPreviewDialog1 = new System.Windows.Forms.PrintPreviewDialog();
			this.label1 = new System.Windows.Forms.Label();
			this.cmb_cast = new System.Windows.Forms.ComboBox();
			this.btn_send = new Janus.Windows.EditControls.UIButton();
			this.bt_print = new Janus.Windows.EditControls.UIButton();
			this.bt_exit = new Janus.Windows.EditControls.UIButton();
			this.label2 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.Txt_asdate = new Janus.Windows.GridEX.EditControls.EditBox();
			this.Txt_tadate = new Janus.Windows.GridEX.EditControls.EditBox();
			this.uiButton1 = new Janus.Windows.EditControls.UIButton();
			this.uiButton2 = new Janus.Windows.EditControls.UIButton();
			((System.ComponentModel.ISupportInitialize)(this.dg_list_sales)).BeginInit();
			this.SuspendLayout();
			// 
			// gridEXPrintDocument1
			// 
			this.gridEXPrintDocument1.FooterDistance = 1;
			this.gridEXPrintDocument1.GridEX = this.dg_list_sales;
			this.gridEXPrintDocument1.HeaderDistance = 20;
			this.gridEXPrintDocument1.PageHeaderFormatStyle.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.gridEXPrintDocument1.PrintCollapsedRows = false;
			this.gridEXPrintDocument1.RepeatHeaders = false;
			// 
			// dg_list_sales
			// 
			this.dg_list_sales.AllowCardSizing = false;
			this.dg_list_sales.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
			this.dg_list_sales.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.dg_list_sales.AutomaticSort = false;
			this.dg_list_sales.BuiltInTextsData = "<LocalizableData ID=\"LocalizableStrings\" Collection=\"true\"><GroupByBoxInfo>لطفا " +
	"فیلد مورد نظر را جهت گروه بندی به اینجا بکشید</GroupByBoxInfo></LocalizableData>" +
	"";
			dg_list_sales_DesignTimeLayout.LayoutString = resources.GetString("dg_list_sales_DesignTimeLayout.LayoutString");
			this.dg_list_sales.DesignTimeLayout = dg_list_sales_DesignTimeLayout;
			this.dg_list_sales.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.NextCell;
			this.dg_list_sales.FilterRowFormatStyle.BackColor = System.Drawing.Color.GhostWhite;
			this.dg_list_sales.FilterRowFormatStyle.BackColorGradient = System.Drawing.Color.SteelBlue;
			this.dg_list_sales.FilterRowFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Backward;
			this.dg_list_sales.FilterRowUpdateMode = Janus.Windows.GridEX.FilterRowUpdateMode.WhenValueChanges;
			this.dg_list_sales.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
			this.dg_list_sales.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
			this.dg_list_sales.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
			this.dg_list_sales.FocusStyle = Janus.Windows.GridEX.FocusStyle.ItemReadOnly;
			this.dg_list_sales.Font = new System.Drawing.Font("Tahoma", 9.75F);
			this.dg_list_sales.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
			this.dg_list_sales.GroupMode = Janus.Windows.GridEX.GroupMode.Collapsed;
			this.dg_list_sales.HideSelection = Janus.Windows.GridEX.HideSelection.Highlight;
			this.dg_list_sales.Location = new System.Drawing.Point(6, 49);
			this.dg_list_sales.Name = "dg_list_sales";
			this.dg_list_sales.RecordNavigator = true;
			this.dg_list_sales.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
			this.dg_list_sales.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
			this.dg_list_sales.SelectedFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Backward;
			this.dg_list_sales.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
			this.dg_list_sales.SelectedInactiveFormatStyle.BackColor = System.Drawing.Color.Cornsilk;
			this.dg_list_sales.Size = new System.Drawing.Size(772, 419);
			this.dg_list_sales.TabIndex = 9;
			this.dg_list_sales.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.ControlNavigation;
			this.dg_list_sales.TotalRow = Janus.Windows.GridEX.InheritableBoolean.True;
			this.dg_list_sales.TotalRowPosition = Janus.Windows.GridEX.TotalRowPosition.BottomFixed;
			this.dg_list_sales.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
			this.dg_list_sales.FormattingRow += new Janus.Windows.GridEX.RowLoadEventHandler(this.dg_list_sales_FormattingRow);
			// 
			// printPreviewDialog1
			// 
			this.printPreviewDialog1.AutoScrollMargin = new System.Drawing.Size(0, 0);
			this.printPreviewDialog1.AutoScrollMinSize = new System.Drawing.Size(0, 0);
			this.printPreviewDialog1.ClientSize = new System.Drawing.Size(400, 300);
			this.printPreviewDialog1.Document = this.gridEXPrintDocument1;
			this.printPreviewDialog1.Enabled = true;
			this.printPreviewDialog1.Icon = ((System.Drawing.Icon)(resources.GetObject("printPreviewDialog1.Icon")));
			this.printPreviewDialog1.Name = "printPreviewDialog1";
			this.printPreviewDialog1.Visible = false;
			// 
			// label1
			// 
			this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(327, 13);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(69, 14);
			this.label1.TabIndex = 54;
			this.label1.Text = "طرف حساب";
			// 
			// cmb_cast
			// 
			this.cmb_cast.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.cmb_cast.FormattingEnabled = true;
			this.cmb_cast.Location = new System.Drawing.Point(122, 9);
			this.cmb_cast.Name = "cmb_cast";
			this.cmb_cast.Size = new System.Drawing.Size(193, 22);
			this.cmb_cast.TabIndex = 2;
			this.cmb_cast.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmb_cast_KeyDown);
			this.cmb_cast.Leave += new System.EventHandler(this.cmb_cast_Leave);
			// 
			// btn_send
			// 
			this.btn_send.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
			this.btn_send.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
			this.btn_send.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btn_send.Location = new System.Drawing.Point(577, 474);
			this.btn_send.Name = "btn_send";
			this.btn_send.ShowFocusRectangle = false;
			this.btn_send.Size = new System.Drawing.Size(105, 56);
			this.btn_send.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
			this.btn_send.TabIndex = 6;
			this.btn_send.Tag = "se.ex";
			this.btn_send.Text = "ارسال به اکسل";
			this.btn_send.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
			this.btn_send.Click += new System.EventHandler(this.btn_send_Click);
			// 
			// bt_print
			// 
			this.bt_print.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
			this.bt_print.Enabled = false;
			this.bt_print.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.bt_print.Location = new System.Drawing.Point(688, 474);
			this.bt_print.Name = "bt_print";
			this.bt_print.ShowFocusRectangle = false;
			this.bt_print.Size = new System.Drawing.Size(90, 56);
			this.bt_print.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
			this.bt_print.TabIndex = 5;
			this.bt_print.Tag = "pr";
			this.bt_print.Text = "چاپ";
			this.bt_print.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
			this.bt_print.Click += new System.EventHandler(this.bt_print_Click);
			this.bt_print.Enter += new System.EventHandler(this.bt_print_Enter);
			this.bt_print.Leave += new System.EventHandler(this.bt_print_Leave);
			this.bt_print.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.bt_print_PreviewKeyDown);
			// 
			// bt_exit
			// 
			this.bt_exit.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
			this.bt_exit.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.bt_exit.Location = new System.Drawing.Point(370, 474);
			this.bt_exit.Name = "bt_exit";
			this.bt_exit.ShowFocusRectangle = false;
			this.bt_exit.Size = new System.Drawing.Size(90, 56);
			this.bt_exit.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
			this.bt_exit.TabIndex = 7;
			this.bt_exit.Tag = "ex";
			this.bt_exit.Text = "خروج";
			this.bt_exit.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
			this.bt_exit.Click += new System.EventHandler(this.bt_exit_Click);
			this.bt_exit.Enter += new System.EventHandler(this.bt_exit_Enter);
			this.bt_exit.KeyDown += new System.Windows.Forms.KeyEventHandler(this.bt_exit_KeyDown);
			this.bt_exit.Leave += new System.EventHandler(this.bt_exit_Leave);
			// 
			// label2
			// 
			this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(740, 13);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(40, 14);
			this.label2.TabIndex = 58;
			this.label2.Text = "از تاریخ";
			// 
			// label3
			// 
			this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(543, 13);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(40, 14);
			this.label3.TabIndex = 57;
			this.label3.Text = "تا تاریخ";
			// 
			// Txt_asdate
			// 
			this.Txt_asdate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.Txt_asdate.BorderStyle = Janus.Windows.GridEX.BorderStyle.FixedSingle;
			this.Txt_asdate.Location = new System.Drawing.Point(619, 9);
			this.Txt_asdate.MaxLength = 10;
			this.Txt_asdate.Name = "Txt_asdate";
			this.Txt_asdate.Size = new System.Drawing.Size(117, 22);
			this.Txt_asdate.TabIndex = 0;
			this.Txt_asdate.Tag = "label2,se";
			this.Txt_asdate.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
			this.Txt_asdate.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Txt_asdate_KeyDown);
			this.Txt_asdate.Leave += new System.EventHandler(this.Txt_asdate_Leave);
			// 
			// Txt_tadate
			// 
			this.Txt_tadate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.Txt_tadate.BorderStyle = Janus.Windows.GridEX.BorderStyle.FixedSingle;
			this.Txt_tadate.Location = new System.Drawing.Point(419, 9);
			this.Txt_tadate.MaxLength = 10;
			this.Txt_tadate.Name = "Txt_tadate";
			this.Txt_tadate.Size = new System.Drawing.Size(117, 22);
			this.Txt_tadate.TabIndex = 1;
			this.Txt_tadate.Tag = "label1,se";
			this.Txt_tadate.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
			this.Txt_tadate.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Txt_tadate_KeyDown);
			this.Txt_tadate.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Txt_tadate_KeyPress);
			this.Txt_tadate.Leave += new System.EventHandler(this.Txt_tadate_Leave);
			// 
			// uiButton1
			// 
			this.uiButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.uiButton1.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
			this.uiButton1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.uiButton1.Location = new System.Drawing.Point(31, 9);
			this.uiButton1.Name = "uiButton1";
			this.uiButton1.ShowFocusRectangle = false;
			this.uiButton1.Size = new System.Drawing.Size(80, 34);
			this.uiButton1.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
			this.uiButton1.TabIndex = 3;
			this.uiButton1.Tag = "";
			this.uiButton1.Text = "نمایش";
			this.uiButton1.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
			this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click_1);
			// 
			// uiButton2
			// 
			this.uiButton2.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
			this.uiButton2.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
			this.uiButton2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.uiButton2.Location = new System.Drawing.Point(466, 474);
			this.uiButton2.Name = "uiButton2";
			this.uiButton2.ShowFocusRectangle = false;
			this.uiButton2.Size = new System.Drawing.Size(105, 56);
			this.uiButton2.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
			this.uiButton2.TabIndex = 59;
			this.uiButton2.Tag = "se.ex";
			this.uiButton2.Text = "کاردکس";
			this.uiButton2.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
			this.uiButton2.Click += new System.EventHandler(this.uiButton2_Click);
			// 
			// ReportTotSales2
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.WhiteSmoke;
			this.ClientSize = new System.Drawing.Size(790, 564);
			this.Controls.Add(this.uiButton2);
			this.Controls.Add(this.uiButton1);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.Txt_asdate);
			this.Controls.Add(this.Txt_tadate);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.cmb_cast);
			this.Controls.Add(this.dg_list_sales);
			this.Controls.Add(this.btn_send);
			this.Controls.Add(this.bt_print);
			this.Controls.Add(this.bt_exit);
			this.Name = "ReportTotSales2";
			this.Text = "گزارش مجموع خرید و فروش";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ReportTotSales_FormClosing);
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.ReportTotSales_FormClosed);
			this.Load += new System.EventHandler(this.ReportTotSales_Load);
			((System.ComponentModel.ISupportInitialize)(this.dg_list_sales)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

    }
}
