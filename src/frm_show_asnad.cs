/*
 * Shows one voucher, looked up by the number typed in the top box, and lets the user tie each of
 * its rows to one entry in each of four level lists. fill_dg loads the voucher through asnad_sp:
 * header text into the read-only boxes, rows into dg_naghd_asnad. The four level grids are loaded
 * by refresh_dg_levels from levels_sp using the shared filter text sstr, which key presses build
 * up. Selecting a voucher row enables those grids and ticks the stored level ids
 * (refresh_dg_valus, then set_lvl_values). Ticking or unticking a level row writes the choice back
 * through chang_lvl, keyed by the selected voucher row's id.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data.OleDb;
using CYVELIN.myclass;
using System.Drawing.Printing;
using Janus.Windows.GridEX;

namespace CYVELIN
{
	public class frm_show_asnad : orginal1
	{
		private Janus.Windows.EditControls.UIButton btn_help;
		/// <summary>
		/// Type-ahead filter text shared by all four level grids; entering any level grid resets it
		/// to empty, so typed text never carries from one grid to another.
		/// </summary>
		private string sstr;
		private string title1;
		private string title2;
		private Button button1;
		private Janus.Windows.GridEX.GridEX dg_naghd_asnad;
		private Button btn_print;
		private Panel panel1;
		private Label label6;
		private Label label5;
		private Label label3;
		private Label label2;
		private TextBox tb_usernam;
		private TextBox tb_sharhsanad;
		private TextBox tb_datesabt;
		private Label label4;
		private TextBox tb_datesanad;
		public TextBox tb_shsanad_asnad;
		private Button bt_exit_asnad;
		private Janus.Windows.GridEX.GridEX dg_lvl1;
		private Janus.Windows.GridEX.GridEX dg_lvl2;
		private Janus.Windows.GridEX.GridEX dg_lvl3;
		private Janus.Windows.GridEX.GridEX dg_lvl4;
		/// <summary>
		/// Page width recorded by the print-page handler for the page just drawn.
		/// </summary>
		private int prinpagewidth;
		private bool shiftState = false;
		private System.Windows.Forms.PrintPreviewDialog prntprewdialog = new System.Windows.Forms.PrintPreviewDialog();
		private PrintDialog printdialog = new PrintDialog();
		private GridEXPrintDocument gridexprintdoc = new GridEXPrintDocument();
		bool islandscap = false;
		public frm_show_asnad()
		{
			InitializeComponent();
		}
		/// <summary>
		/// Runs the Leave handler directly so the number is validated and the voucher loaded as the
		/// form is built; asnad_Load then loads it again because the box is no longer empty.
		/// </summary>
		public frm_show_asnad(int idsanad)
		{
			this.InitializeComponent();
			this.tb_shsanad_asnad.Text = idsanad.ToString();
			this.tb_shsanad_asnad_Leave(null, null);
		}
		private void fill_dg(string numfact)
		{
			SqlConnection cn = new SqlConnection(mainclass.ConString());
			DataSet ds = new DataSet();
            int st = 1;
			try
			{
				cn.Open();
				SqlCommand cmd = cn.CreateCommand();
                cmd.CommandText = "asnad_sp";
				cmd.CommandTimeout = 15000;
				cmd.CommandType = CommandType.StoredProcedure;
				cmd.Parameters.AddWithValue("@st", st);
				cmd.Parameters.AddWithValue("@numfact", numfact);
                cmd.Parameters.AddWithValue("@idsanad", Convert.ToInt64(numfact));

				SqlDataAdapter da = new SqlDataAdapter(cmd);
				da.Fill(ds);
			}
			catch (System.Data.SqlClient.SqlException sqlexp)
			{
				MessageBox.Show(extention.setlenformsg(sqlexp.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name.ToString(), "asnad_sp", extention.setlenformsg(sqlexp.Message), st.ToString());
			}
			catch (Exception ex)
			{
                run_sp.set_exception_log(this.Name.ToString(), "no_sp,fill_dg()", extention.setlenformsg(ex.Message), "");
			}
			finally
			{
				cn.Close();
			}

			// Only the first header row is read; tb_datesabt is cleared here and filled later from
			// table 3.
			if (ds.Tables[0].Rows.Count > 0)
			{
				this.tb_datesabt.Text = "";
                this.tb_datesanad.Text = mainclass.Nz(ds.Tables[0].Rows[0]["dat"].ToString(), "");
                this.tb_sharhsanad.Text = mainclass.Nz(ds.Tables[0].Rows[0]["sharh"].ToString(), "");
                this.tb_usernam.Text = mainclass.Nz(ds.Tables[0].Rows[0]["curusernam"].ToString(), "");
			}
			else
			{
				this.tb_datesabt.Text = "";
				this.tb_datesanad.Text = "";
				this.tb_sharhsanad.Text = "";
				this.tb_usernam.Text = "";
			}
            if (ds.Tables[1].Rows.Count > 0)
            {
                dg_naghd_asnad.DataSource = ds.Tables[1];
            }
            else
            {
                // Binding an empty DataSet with no tables empties the grid when the voucher has no
                // rows.
                DataSet dsn = new DataSet();
                dsn.Clear();
                this.dg_naghd_asnad.DataSource = dsn;
                dsn.Dispose();
            }

            if (ds.Tables[2].Rows.Count > 0)
            {
            }
            else
            {
            }

            if (ds.Tables[3].Rows.Count > 0)
            {
                this.tb_datesabt.Text = ds.Tables[3].Rows[0]["ndat"].ToString();
            }
            else
            {
                this.tb_datesabt.Text = "";
            }
            ds.Dispose();
		}
		private void tb_shsanad_asnad_Enter(object sender, EventArgs e)
		{
			myclass.s.enter(sender);
		}
		/// <summary>
		/// Checks the box in order: empty clears every field and the grid and keeps focus here;
		/// text that is not an integer or is negative shows a message and selects the text;
		/// anything else loads the voucher. For example, "-3" passes the integer check and is
		/// stopped by the sign check.
		/// </summary>
		private void tb_shsanad_asnad_Leave(object sender, EventArgs e)
		{
			myclass.s.leave(sender);
			if (string.IsNullOrEmpty(this.tb_shsanad_asnad.Text.Trim()))
			{
				this.tb_datesabt.Text = "";
				this.tb_datesanad.Text = "";
				this.tb_sharhsanad.Text = "";
				this.tb_usernam.Text = "";
				DataSet dsn = new DataSet();
				dsn.Clear();
				dg_naghd_asnad.DataSource = dsn;
				dsn.Dispose();
				tb_shsanad_asnad.Focus();
			}
			else if (!mainclass.isint(this.tb_shsanad_asnad.Text.Trim()))
			{
				MessageBox.Show("اين شماره ثبت موقت  معتبر نيست", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
				this.tb_shsanad_asnad.Focus();
				this.tb_shsanad_asnad.SelectAll();
			}
			else if (Convert.ToInt32(this.tb_shsanad_asnad.Text.Trim()) < 0)
			{
				MessageBox.Show("شماره ثبت نمي تواند منفي باشد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
				this.tb_shsanad_asnad.Focus();
				this.tb_shsanad_asnad.SelectAll();
			}
			else
			{
                string numfact = mainclass.Nz(this.tb_shsanad_asnad.Text, "0");
				this.fill_dg(numfact);
				myclass.s.tb_lw(this.tb_shsanad_asnad);
			}
		}
		private void bt_exit_asnad_Enter(object sender, EventArgs e)
		{
		}
		private void bt_exit_asnad_Leave(object sender, EventArgs e)
		{
		}
		private void dg_sanad_asnad_Enter(object sender, EventArgs e)
		{
			myclass.s.dg_l(dg_naghd_asnad);
		}
		private void dg_sanad_asnad_Leave(object sender, EventArgs e)
		{
			myclass.s.dg_l(dg_naghd_asnad);
		}
		/// <summary>
		/// KeyPreview lets form-level key handlers see a key before the focused control does. The
		/// filter is reset before the four grids are loaded, so each level grid starts unfiltered.
		/// </summary>
		private void asnad_Load(object sender, EventArgs e)
		{
            this.KeyPreview = true;
			if (!string.IsNullOrEmpty(this.tb_shsanad_asnad.Text.Trim()))
			{
                this.fill_dg(tb_shsanad_asnad.Text);
			}
			RptClass rpt = new RptClass();

			DataTable dt = rpt.Get_title();
			if (dt.Rows.Count > 0)
			{
			}
			this.sstr = "";
			this.refresh_dg_levels(1);
			this.refresh_dg_levels(2);
			this.refresh_dg_levels(3);
			this.refresh_dg_levels(4);
			myclass.s.frm_load(this);
			this.tb_shsanad_asnad.Focus();
		}
		private void asnad_Leave(object sender, EventArgs e)
		{

		}
		private void bt_exit_asnad_Click(object sender, EventArgs e)
		{
			base.Close();
		}
		/// <summary>
		/// Enter is swallowed and focus moves to the grid; leaving the box fires its Leave handler,
		/// which runs the validation and the load.
		/// </summary>
		private void tb_shsanad_asnad_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				e.SuppressKeyPress = true;
				dg_naghd_asnad.Focus();
			}
		}

		/// <summary>
		/// Each title is centred and shifted 10 units right: on an 850-wide page a 200-wide title
		/// starts at 425 - 100 + 10 = 335. The header panel is copied into a bitmap and drawn below
		/// the titles at y = 60, at x = (850 - 784) / 2 - 10 = 23 for the 784-wide panel.
		/// </summary>
		private void gridEXPrintDocument1_PrintPage(object sender, PrintPageEventArgs e)
		{
			Font titlefont = new Font("Tahoma", 10, FontStyle.Bold);
			e.Graphics.DrawString(this.title1, titlefont, Brushes.Black, e.PageSettings.Bounds.Width / 2 - e.Graphics.MeasureString(this.title1, titlefont).Width / 2.0F + 10, 15);
			e.Graphics.DrawString(this.title2, titlefont, Brushes.Black, e.PageSettings.Bounds.Width / 2 - e.Graphics.MeasureString(this.title2, titlefont).Width / 2.0F + 10, 40);

			Bitmap bmp = new Bitmap(this.panel1.Width, this.panel1.Height);
			this.panel1.DrawToBitmap(bmp, new Rectangle(0, 0, this.panel1.Width, this.panel1.Height));
			e.Graphics.DrawImage(bmp, (e.PageSettings.Bounds.Width - this.panel1.Width) / 2 - 10, 60);

			prinpagewidth = e.PageSettings.Bounds.Width;
		}
		private void asnad_KeyDown(object sender, KeyEventArgs e)
		{

			if (e.KeyCode == Keys.Escape)
			{
				this.Close();
			}
			if ((e.Modifiers & Keys.Shift) == Keys.Shift && e.KeyCode == Keys.F11) myclass.s.showcalculator();
		}
		/// <summary>
		/// Tab moves focus down a fixed chain: voucher grid, levels 1 to 4, then the print button.
		/// </summary>
		private void dg_naghd_asnad_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Tab)
			{
                this.dg_lvl1.Focus();
			}
		}
		private void btn_print_KeyDown(object sender, KeyEventArgs e)
		{
		}

		private void asnad_FormClosing(object sender, FormClosingEventArgs e)
		{
			myclass.s.save_form_setting(this);
		}

		private void button1_Click_1(object sender, EventArgs e)
		{
		}

		private void asnad_FormClosed(object sender, FormClosedEventArgs e)
		{
			myclass.s.frm_close(this);
		}

		private void dg_naghd_asnad_FormattingRow(object sender, Janus.Windows.GridEX.RowLoadEventArgs e)
		{
		}
		private void refresh_dg_levels(int index)
		{
			SqlConnection cn = new SqlConnection(mainclass.ConString());
			SqlCommand cmd = new SqlCommand();
			DataSet ds = new DataSet();
			cmd.Connection = cn;
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "levels_sp";
			int st = 3;
			cmd.Parameters.AddWithValue("@st", st);
			cmd.Parameters.AddWithValue("@sstr", this.sstr);
			SqlDataAdapter da = new SqlDataAdapter(cmd);
			da.Fill(ds);
			cn.Close();
			if (index == 1)
			{
				this.dg_lvl1.DataSource = ds.Tables[0];
			}
			if (index == 2)
			{
				this.dg_lvl2.DataSource = ds.Tables[0];
			}
			if (index == 3)
			{
				this.dg_lvl3.DataSource = ds.Tables[0];
			}
			if (index == 4)
			{
				this.dg_lvl4.DataSource = ds.Tables[0];
			}
		}

		private void dg_lvl1_Enter(object sender, EventArgs e)
		{
			this.sstr = "";
		}

		private void dg_lvl2_Enter(object sender, EventArgs e)
		{
			this.sstr = "";
		}

		private void dg_lvl3_Enter(object sender, EventArgs e)
		{
			this.sstr = "";
		}

		private void dg_lvl4_Enter(object sender, EventArgs e)
		{
			this.sstr = "";
		}

		private void dg_lvl1_KeyDown(object sender, KeyEventArgs e)
		{
		}

		/// <summary>
		/// Only these characters extend the filter: ASCII letters, codes 128 to 254, codes 1515 to
		/// 1740, and codes 40 to 57 except 47, which are the digits and the characters from '(' to
		/// '.'. Typing 'a' then '1' makes sstr "a1" and reloads grid 1 after each key.
		/// </summary>
		private void dg_lvl1_KeyPress(object sender, KeyPressEventArgs e)
		{
			if ((e.KeyChar >= 'A' && e.KeyChar <= 'Z') || (e.KeyChar >= 'a' && e.KeyChar <= 'z') ||
				(e.KeyChar > 127 && e.KeyChar < 255) || (e.KeyChar > 1514 && e.KeyChar < 1741) ||
				((e.KeyChar > 39) && (e.KeyChar < 58) && e.KeyChar != 47))
			{
				this.sstr = this.sstr + e.KeyChar;
				this.refresh_dg_levels(1);
			}
		}

		private void dg_lvl2_KeyPress(object sender, KeyPressEventArgs e)
		{
			if ((e.KeyChar >= 'A' && e.KeyChar <= 'Z') || (e.KeyChar >= 'a' && e.KeyChar <= 'z') ||
				(e.KeyChar > 127 && e.KeyChar < 255) || (e.KeyChar > 1514 && e.KeyChar < 1741) ||
				((e.KeyChar > 39) && (e.KeyChar < 58) && e.KeyChar != 47))
			{
				this.sstr = this.sstr + e.KeyChar;
				this.refresh_dg_levels(2);
			}
		}

		private void dg_lvl3_KeyPress(object sender, KeyPressEventArgs e)
		{
			if ((e.KeyChar >= 'A' && e.KeyChar <= 'Z') || (e.KeyChar >= 'a' && e.KeyChar <= 'z') ||
				(e.KeyChar > 127 && e.KeyChar < 255) || (e.KeyChar > 1514 && e.KeyChar < 1741) ||
				((e.KeyChar > 39) && (e.KeyChar < 58) && e.KeyChar != 47))
			{
				this.sstr = this.sstr + e.KeyChar;
				this.refresh_dg_levels(3);
			}
		}

		private void dg_lvl4_KeyPress(object sender, KeyPressEventArgs e)
		{
			if ((e.KeyChar >= 'A' && e.KeyChar <= 'Z') || (e.KeyChar >= 'a' && e.KeyChar <= 'z') ||
				(e.KeyChar > 127 && e.KeyChar < 255) || (e.KeyChar > 1514 && e.KeyChar < 1741) ||
				((e.KeyChar > 39) && (e.KeyChar < 58) && e.KeyChar != 47))
			{
				this.sstr = this.sstr + e.KeyChar;
				this.refresh_dg_levels(4);
			}
		}
		/// <summary>
		/// Designer layout: the four level grids start disabled until a voucher row is selected,
		/// and the header boxes are read-only, so the voucher-number box is the only one the user
		/// can type in.
		/// </summary>
		private void InitializeComponent()
		{
			Janus.Windows.GridEX.GridEXLayout gridEXLayout = new Janus.Windows.GridEX.GridEXLayout();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CYVELIN.frm_show_asnad));
			Janus.Windows.GridEX.GridEXLayout gridEXLayout2 = new Janus.Windows.GridEX.GridEXLayout();
			Janus.Windows.GridEX.GridEXLayout gridEXLayout3 = new Janus.Windows.GridEX.GridEXLayout();
			Janus.Windows.GridEX.GridEXLayout gridEXLayout4 = new Janus.Windows.GridEX.GridEXLayout();
			Janus.Windows.GridEX.GridEXLayout gridEXLayout5 = new Janus.Windows.GridEX.GridEXLayout();
			this.button1 = new System.Windows.Forms.Button();
			this.dg_naghd_asnad = new Janus.Windows.GridEX.GridEX();
			this.btn_print = new System.Windows.Forms.Button();
			this.panel1 = new System.Windows.Forms.Panel();
			this.label6 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.tb_usernam = new System.Windows.Forms.TextBox();
			this.tb_sharhsanad = new System.Windows.Forms.TextBox();
			this.tb_datesabt = new System.Windows.Forms.TextBox();
			this.label4 = new System.Windows.Forms.Label();
			this.tb_datesanad = new System.Windows.Forms.TextBox();
			this.tb_shsanad_asnad = new System.Windows.Forms.TextBox();
			this.bt_exit_asnad = new System.Windows.Forms.Button();
			this.dg_lvl1 = new Janus.Windows.GridEX.GridEX();
			this.dg_lvl2 = new Janus.Windows.GridEX.GridEX();
			this.dg_lvl3 = new Janus.Windows.GridEX.GridEX();
			this.dg_lvl4 = new Janus.Windows.GridEX.GridEX();
			this.btn_help = new Janus.Windows.EditControls.UIButton();
			((System.ComponentModel.ISupportInitialize)(this.dg_naghd_asnad)).BeginInit();
			this.panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dg_lvl1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dg_lvl2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dg_lvl3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dg_lvl4)).BeginInit();
			this.SuspendLayout();
			// 
			// button1
			// 
			this.button1.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
			this.button1.Location = new System.Drawing.Point(590, 538);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(103, 25);
			this.button1.TabIndex = 7;
			this.button1.Tag = "sn.ex";
			this.button1.Text = "ارسال به اکسل";
			this.button1.UseVisualStyleBackColor = true;
			this.button1.Click += new System.EventHandler(this.button1_Click_1);
			// 
			// dg_naghd_asnad
			// 
			this.dg_naghd_asnad.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
			this.dg_naghd_asnad.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
						| System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.dg_naghd_asnad.AutomaticSort = false;
			gridEXLayout.LayoutString = resources.GetString("dg_naghd_asnad_DesignTimeLayout.LayoutString");
			this.dg_naghd_asnad.DesignTimeLayout = gridEXLayout;
			this.dg_naghd_asnad.FilterRowFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
			this.dg_naghd_asnad.FilterRowFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
			this.dg_naghd_asnad.FilterRowFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Vertical;
			this.dg_naghd_asnad.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
			this.dg_naghd_asnad.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
			this.dg_naghd_asnad.FocusCellFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Vertical;
			this.dg_naghd_asnad.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
			this.dg_naghd_asnad.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
			this.dg_naghd_asnad.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.dg_naghd_asnad.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
			this.dg_naghd_asnad.GroupByBoxVisible = false;
			this.dg_naghd_asnad.HideSelection = Janus.Windows.GridEX.HideSelection.HighlightInactive;
			this.dg_naghd_asnad.Location = new System.Drawing.Point(6, 105);
			this.dg_naghd_asnad.Name = "dg_naghd_asnad";
			this.dg_naghd_asnad.RecordNavigator = true;
			this.dg_naghd_asnad.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
			this.dg_naghd_asnad.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
			this.dg_naghd_asnad.SelectedFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Vertical;
			this.dg_naghd_asnad.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
			this.dg_naghd_asnad.SelectedInactiveFormatStyle.BackColor = System.Drawing.Color.Cornsilk;
			this.dg_naghd_asnad.Size = new System.Drawing.Size(781, 292);
			this.dg_naghd_asnad.TabIndex = 1;
			this.dg_naghd_asnad.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
			this.dg_naghd_asnad.SelectionChanged += new System.EventHandler(this.dg_naghd_asnad_SelectionChanged);
			this.dg_naghd_asnad.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_naghd_asnad_MouseClick);
			this.dg_naghd_asnad.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_naghd_asnad_KeyDown);
			// 
			// btn_print
			// 
			this.btn_print.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btn_print.Location = new System.Drawing.Point(697, 537);
			this.btn_print.Name = "btn_print";
			this.btn_print.Size = new System.Drawing.Size(90, 25);
			this.btn_print.TabIndex = 6;
			this.btn_print.Tag = "pr";
			this.btn_print.Text = "چاپ";
			this.btn_print.UseVisualStyleBackColor = true;
			this.btn_print.KeyDown += new System.Windows.Forms.KeyEventHandler(this.btn_print_KeyDown);
			// 
			// panel1
			// 
			this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.panel1.BackColor = System.Drawing.Color.WhiteSmoke;
			this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel1.Controls.Add(this.label6);
			this.panel1.Controls.Add(this.label5);
			this.panel1.Controls.Add(this.label3);
			this.panel1.Controls.Add(this.label2);
			this.panel1.Controls.Add(this.tb_usernam);
			this.panel1.Controls.Add(this.tb_sharhsanad);
			this.panel1.Controls.Add(this.tb_datesabt);
			this.panel1.Controls.Add(this.label4);
			this.panel1.Controls.Add(this.tb_datesanad);
			this.panel1.Controls.Add(this.tb_shsanad_asnad);
			this.panel1.Location = new System.Drawing.Point(4, 2);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(784, 99);
			this.panel1.TabIndex = 0;
			// 
			// label6
			// 
			this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.label6.AutoSize = true;
			this.label6.BackColor = System.Drawing.Color.Transparent;
			this.label6.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
			this.label6.Location = new System.Drawing.Point(710, 13);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(64, 13);
			this.label6.TabIndex = 13;
			this.label6.Text = "ش.پیگیری:";
			// 
			// label5
			// 
			this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.label5.AutoSize = true;
			this.label5.BackColor = System.Drawing.Color.Transparent;
			this.label5.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
			this.label5.Location = new System.Drawing.Point(710, 71);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(42, 13);
			this.label5.TabIndex = 12;
			this.label5.Text = "شرح  :";
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.BackColor = System.Drawing.Color.Transparent;
			this.label3.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
			this.label3.Location = new System.Drawing.Point(239, 42);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(56, 13);
			this.label3.TabIndex = 11;
			this.label3.Text = "نام کاربر :";
			// 
			// label2
			// 
			this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.label2.AutoSize = true;
			this.label2.BackColor = System.Drawing.Color.Transparent;
			this.label2.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
			this.label2.Location = new System.Drawing.Point(443, 42);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(100, 13);
			this.label2.TabIndex = 10;
			this.label2.Text = "تاریخ ثبت عملیات :";
			// 
			// tb_usernam
			// 
			this.tb_usernam.BackColor = System.Drawing.Color.White;
			this.tb_usernam.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.tb_usernam.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tb_usernam.Location = new System.Drawing.Point(55, 37);
			this.tb_usernam.Name = "tb_usernam";
			this.tb_usernam.ReadOnly = true;
			this.tb_usernam.Size = new System.Drawing.Size(178, 23);
			this.tb_usernam.TabIndex = 3;
			this.tb_usernam.Tag = "label3,se";
			this.tb_usernam.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.tb_usernam.Leave += new System.EventHandler(this.tb_usernam_Leave);
			this.tb_usernam.Enter += new System.EventHandler(this.tb_usernam_Enter);
			// 
			// tb_sharhsanad
			// 
			this.tb_sharhsanad.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.tb_sharhsanad.BackColor = System.Drawing.Color.White;
			this.tb_sharhsanad.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.tb_sharhsanad.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tb_sharhsanad.Location = new System.Drawing.Point(55, 68);
			this.tb_sharhsanad.Name = "tb_sharhsanad";
			this.tb_sharhsanad.ReadOnly = true;
			this.tb_sharhsanad.Size = new System.Drawing.Size(651, 23);
			this.tb_sharhsanad.TabIndex = 4;
			this.tb_sharhsanad.Tag = "label5,se";
			this.tb_sharhsanad.Leave += new System.EventHandler(this.tb_sharhsanad_Leave);
			this.tb_sharhsanad.Enter += new System.EventHandler(this.tb_sharhsanad_Enter);
			// 
			// tb_datesabt
			// 
			this.tb_datesabt.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.tb_datesabt.BackColor = System.Drawing.Color.White;
			this.tb_datesabt.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.tb_datesabt.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tb_datesabt.Location = new System.Drawing.Point(327, 39);
			this.tb_datesabt.Name = "tb_datesabt";
			this.tb_datesabt.ReadOnly = true;
			this.tb_datesabt.Size = new System.Drawing.Size(110, 23);
			this.tb_datesabt.TabIndex = 2;
			this.tb_datesabt.Tag = "label2,se";
			this.tb_datesabt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.tb_datesabt.Leave += new System.EventHandler(this.tb_datesabt_Leave);
			this.tb_datesabt.Enter += new System.EventHandler(this.tb_datesabt_Enter);
			// 
			// label4
			// 
			this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.label4.AutoSize = true;
			this.label4.BackColor = System.Drawing.Color.Transparent;
			this.label4.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
			this.label4.Location = new System.Drawing.Point(712, 42);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(61, 13);
			this.label4.TabIndex = 6;
			this.label4.Text = "تاریخ ثبت :";
			// 
			// tb_datesanad
			// 
			this.tb_datesanad.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.tb_datesanad.BackColor = System.Drawing.Color.White;
			this.tb_datesanad.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.tb_datesanad.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tb_datesanad.Location = new System.Drawing.Point(551, 38);
			this.tb_datesanad.Name = "tb_datesanad";
			this.tb_datesanad.ReadOnly = true;
			this.tb_datesanad.Size = new System.Drawing.Size(155, 23);
			this.tb_datesanad.TabIndex = 1;
			this.tb_datesanad.Tag = "label4,se";
			this.tb_datesanad.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.tb_datesanad.Leave += new System.EventHandler(this.tb_datesanad_Leave);
			this.tb_datesanad.Enter += new System.EventHandler(this.tb_datesanad_Enter);
			// 
			// tb_shsanad_asnad
			// 
			this.tb_shsanad_asnad.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.tb_shsanad_asnad.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.tb_shsanad_asnad.Location = new System.Drawing.Point(551, 10);
			this.tb_shsanad_asnad.Name = "tb_shsanad_asnad";
			this.tb_shsanad_asnad.Size = new System.Drawing.Size(155, 22);
			this.tb_shsanad_asnad.TabIndex = 0;
			this.tb_shsanad_asnad.Tag = "label6,se";
			this.tb_shsanad_asnad.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_shsanad_asnad_KeyDown);
			this.tb_shsanad_asnad.Leave += new System.EventHandler(this.tb_shsanad_asnad_Leave);
			this.tb_shsanad_asnad.Enter += new System.EventHandler(this.tb_shsanad_asnad_Enter);
			// 
			// bt_exit_asnad
			// 
			this.bt_exit_asnad.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.bt_exit_asnad.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.bt_exit_asnad.Location = new System.Drawing.Point(495, 538);
			this.bt_exit_asnad.Name = "bt_exit_asnad";
			this.bt_exit_asnad.Size = new System.Drawing.Size(90, 25);
			this.bt_exit_asnad.TabIndex = 8;
			this.bt_exit_asnad.Tag = "ex";
			this.bt_exit_asnad.Text = "خروج";
			this.bt_exit_asnad.UseVisualStyleBackColor = true;
			this.bt_exit_asnad.Click += new System.EventHandler(this.bt_exit_asnad_Click);
			// 
			// dg_lvl1
			// 
			this.dg_lvl1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.dg_lvl1.AutomaticSort = false;
			gridEXLayout2.LayoutString = resources.GetString("dg_lvl1_DesignTimeLayout.LayoutString");
			this.dg_lvl1.DesignTimeLayout = gridEXLayout2;
			this.dg_lvl1.Enabled = false;
			this.dg_lvl1.FilterRowFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
			this.dg_lvl1.FilterRowFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
			this.dg_lvl1.FilterRowFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Vertical;
			this.dg_lvl1.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
			this.dg_lvl1.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
			this.dg_lvl1.FocusCellFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Vertical;
			this.dg_lvl1.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
			this.dg_lvl1.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
			this.dg_lvl1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.dg_lvl1.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
			this.dg_lvl1.GroupByBoxVisible = false;
			this.dg_lvl1.HideSelection = Janus.Windows.GridEX.HideSelection.HighlightInactive;
			this.dg_lvl1.Location = new System.Drawing.Point(592, 403);
			this.dg_lvl1.Name = "dg_lvl1";
			this.dg_lvl1.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
			this.dg_lvl1.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
			this.dg_lvl1.SelectedFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Vertical;
			this.dg_lvl1.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
			this.dg_lvl1.SelectedInactiveFormatStyle.BackColor = System.Drawing.Color.Cornsilk;
			this.dg_lvl1.Size = new System.Drawing.Size(195, 129);
			this.dg_lvl1.TabIndex = 2;
			this.dg_lvl1.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
			this.dg_lvl1.CellValueChanged += new Janus.Windows.GridEX.ColumnActionEventHandler(this.dg_lvl1_CellValueChanged);
			this.dg_lvl1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_lvl1_KeyDown_1);
			this.dg_lvl1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dg_lvl1_KeyPress);
			this.dg_lvl1.Enter += new System.EventHandler(this.dg_lvl1_Enter);
			// 
			// dg_lvl2
			// 
			this.dg_lvl2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.dg_lvl2.AutomaticSort = false;
			gridEXLayout3.LayoutString = resources.GetString("dg_lvl2_DesignTimeLayout.LayoutString");
			this.dg_lvl2.DesignTimeLayout = gridEXLayout3;
			this.dg_lvl2.Enabled = false;
			this.dg_lvl2.FilterRowFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
			this.dg_lvl2.FilterRowFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
			this.dg_lvl2.FilterRowFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Vertical;
			this.dg_lvl2.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
			this.dg_lvl2.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
			this.dg_lvl2.FocusCellFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Vertical;
			this.dg_lvl2.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
			this.dg_lvl2.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
			this.dg_lvl2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.dg_lvl2.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
			this.dg_lvl2.GroupByBoxVisible = false;
			this.dg_lvl2.HideSelection = Janus.Windows.GridEX.HideSelection.HighlightInactive;
			this.dg_lvl2.Location = new System.Drawing.Point(392, 403);
			this.dg_lvl2.Name = "dg_lvl2";
			this.dg_lvl2.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
			this.dg_lvl2.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
			this.dg_lvl2.SelectedFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Vertical;
			this.dg_lvl2.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
			this.dg_lvl2.SelectedInactiveFormatStyle.BackColor = System.Drawing.Color.Cornsilk;
			this.dg_lvl2.Size = new System.Drawing.Size(193, 129);
			this.dg_lvl2.TabIndex = 3;
			this.dg_lvl2.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
			this.dg_lvl2.CellValueChanged += new Janus.Windows.GridEX.ColumnActionEventHandler(this.dg_lvl2_CellValueChanged);
			this.dg_lvl2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_lvl2_KeyDown);
			this.dg_lvl2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dg_lvl2_KeyPress);
			this.dg_lvl2.Enter += new System.EventHandler(this.dg_lvl2_Enter);
			// 
			// dg_lvl3
			// 
			this.dg_lvl3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.dg_lvl3.AutomaticSort = false;
			gridEXLayout4.LayoutString = resources.GetString("dg_lvl3_DesignTimeLayout.LayoutString");
			this.dg_lvl3.DesignTimeLayout = gridEXLayout4;
			this.dg_lvl3.Enabled = false;
			this.dg_lvl3.FilterRowFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
			this.dg_lvl3.FilterRowFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
			this.dg_lvl3.FilterRowFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Vertical;
			this.dg_lvl3.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
			this.dg_lvl3.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
			this.dg_lvl3.FocusCellFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Vertical;
			this.dg_lvl3.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
			this.dg_lvl3.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
			this.dg_lvl3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.dg_lvl3.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
			this.dg_lvl3.GroupByBoxVisible = false;
			this.dg_lvl3.HideSelection = Janus.Windows.GridEX.HideSelection.HighlightInactive;
			this.dg_lvl3.Location = new System.Drawing.Point(203, 403);
			this.dg_lvl3.Name = "dg_lvl3";
			this.dg_lvl3.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
			this.dg_lvl3.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
			this.dg_lvl3.SelectedFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Vertical;
			this.dg_lvl3.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
			this.dg_lvl3.SelectedInactiveFormatStyle.BackColor = System.Drawing.Color.Cornsilk;
			this.dg_lvl3.Size = new System.Drawing.Size(184, 129);
			this.dg_lvl3.TabIndex = 4;
			this.dg_lvl3.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
			this.dg_lvl3.CellValueChanged += new Janus.Windows.GridEX.ColumnActionEventHandler(this.dg_lvl3_CellValueChanged);
			this.dg_lvl3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_lvl3_KeyDown);
			this.dg_lvl3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dg_lvl3_KeyPress);
			this.dg_lvl3.Enter += new System.EventHandler(this.dg_lvl3_Enter);
			// 
			// dg_lvl4
			// 
			this.dg_lvl4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.dg_lvl4.AutomaticSort = false;
			gridEXLayout5.LayoutString = resources.GetString("dg_lvl4_DesignTimeLayout.LayoutString");
			this.dg_lvl4.DesignTimeLayout = gridEXLayout5;
			this.dg_lvl4.Enabled = false;
			this.dg_lvl4.FilterRowFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
			this.dg_lvl4.FilterRowFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
			this.dg_lvl4.FilterRowFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Vertical;
			this.dg_lvl4.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
			this.dg_lvl4.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
			this.dg_lvl4.FocusCellFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Vertical;
			this.dg_lvl4.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
			this.dg_lvl4.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
			this.dg_lvl4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.dg_lvl4.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
			this.dg_lvl4.GroupByBoxVisible = false;
			this.dg_lvl4.HideSelection = Janus.Windows.GridEX.HideSelection.HighlightInactive;
			this.dg_lvl4.Location = new System.Drawing.Point(6, 403);
			this.dg_lvl4.Name = "dg_lvl4";
			this.dg_lvl4.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
			this.dg_lvl4.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
			this.dg_lvl4.SelectedFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Vertical;
			this.dg_lvl4.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
			this.dg_lvl4.SelectedInactiveFormatStyle.BackColor = System.Drawing.Color.Cornsilk;
			this.dg_lvl4.Size = new System.Drawing.Size(181, 129);
			this.dg_lvl4.TabIndex = 5;
			this.dg_lvl4.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
			this.dg_lvl4.CellValueChanged += new Janus.Windows.GridEX.ColumnActionEventHandler(this.dg_lvl4_CellValueChanged);
			this.dg_lvl4.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_lvl4_KeyDown);
			this.dg_lvl4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dg_lvl4_KeyPress);
			this.dg_lvl4.Enter += new System.EventHandler(this.dg_lvl4_Enter);
			// 
			// btn_help
			// 
			this.btn_help.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.btn_help.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
			this.btn_help.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btn_help.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Left;
			this.btn_help.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Center;
			this.btn_help.Location = new System.Drawing.Point(6, 537);
			this.btn_help.Name = "btn_help";
			this.btn_help.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
			this.btn_help.Office2007CustomColor = System.Drawing.Color.SteelBlue;
			this.btn_help.ShowFocusRectangle = false;
			this.btn_help.Size = new System.Drawing.Size(60, 25);
			this.btn_help.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
			this.btn_help.TabIndex = 9;
			this.btn_help.Tag = "";
			this.btn_help.Text = "راهنما";
			this.btn_help.VisualStyle = Janus.Windows.UI.VisualStyle.OfficeXP;
			this.btn_help.Click += new System.EventHandler(this.btn_help_Click);
			// 
			// frm_show_asnad
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
			this.ClientSize = new System.Drawing.Size(790, 568);
			this.Controls.Add(this.btn_help);
			this.Controls.Add(this.dg_lvl4);
			this.Controls.Add(this.dg_lvl3);
			this.Controls.Add(this.dg_lvl2);
			this.Controls.Add(this.dg_lvl1);
			this.Controls.Add(this.button1);
			this.Controls.Add(this.dg_naghd_asnad);
			this.Controls.Add(this.btn_print);
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.bt_exit_asnad);
			this.Name = "frm_show_asnad";
			this.Text = "مشاهده اسناد";
			this.Load += new System.EventHandler(this.asnad_Load);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frm_show_asnad_FormClosing);
			this.Resize += new System.EventHandler(this.frm_show_asnad_Resize);
			((System.ComponentModel.ISupportInitialize)(this.dg_naghd_asnad)).EndInit();
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.dg_lvl1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dg_lvl2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dg_lvl3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dg_lvl4)).EndInit();
			this.ResumeLayout(false);
		}
		/// <summary>
		/// Left arrow drops the typed filter and reloads the full list for this grid.
		/// </summary>
		private void dg_lvl1_KeyDown_1(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Left)
			{
				this.sstr = "";
				this.refresh_dg_levels(1);
			}
			if (e.KeyCode == Keys.Tab)
			{
				this.dg_lvl2.Focus();
			}
		}

		private void dg_lvl2_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Left)
			{
				this.sstr = "";
				this.refresh_dg_levels(2);
			}
			if (e.KeyCode == Keys.Tab)
			{
				this.dg_lvl3.Focus();
			}
		}

		private void dg_lvl3_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Left)
			{
				this.sstr = "";
				this.refresh_dg_levels(3);
			}
			if (e.KeyCode == Keys.Tab)
			{
				this.dg_lvl4.Focus();
			}
		}

		private void dg_lvl4_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Left)
			{
				this.sstr = "";
				this.refresh_dg_levels(4);
			}
			if (e.KeyCode == Keys.Tab)
			{
				this.btn_print.Focus();
			}
		}

		/// <summary>
		/// A right click opens a settings window for the voucher grid.
		/// </summary>
		private void dg_naghd_asnad_MouseClick(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Right)
			{
				frmgridxsetting l = new frmgridxsetting(this.dg_naghd_asnad);
				l.Show();
			}
		}

		/// <summary>
		/// Keeps at most one ticked row in the grid. If ticking id 7 while id 5 is ticked, row 5 is
		/// unticked and chang_lvl(1, 7) stores 7; unticking stores 0. The current row is restored
		/// after the loop, because each edit works on CurrentRow.
		/// </summary>
		private void dg_lvl1_CellValueChanged(object sender, Janus.Windows.GridEX.ColumnActionEventArgs e)
		{
			bool sel = Convert.ToBoolean(this.dg_lvl1.GetValue("sel").ToString());
			int id = Convert.ToInt32(this.dg_lvl1.GetValue("id").ToString());
			int rt = this.dg_lvl1.Row;
			if (sel)
			{
				for (int i = 0; i < this.dg_lvl1.RowCount; i = checked(i + 1))
				{
					// Each other ticked row is unticked through CurrentRow, so Row must first be
					// moved to it; the grid is disabled around that edit.
					if (Convert.ToBoolean(this.dg_lvl1.GetRow(i).Cells["sel"].Value) == true && Convert.ToInt32(this.dg_lvl1.GetRow(i).Cells["id"].Value) != id)
					{
						this.dg_lvl1.Enabled = false;
						this.dg_lvl1.Row = i;
						this.dg_lvl1.CurrentRow.BeginEdit();
						this.dg_lvl1.GetRow(i).Cells["sel"].Value = false;
						this.dg_lvl1.CurrentRow.EndEdit();
						this.dg_lvl1.Enabled = true;
					}
				}
			}
			this.dg_lvl1.Row = rt;
			if (sel)
			{
				this.chang_lvl(1, id);
			}
			else
			{
				this.chang_lvl(1, 0);
			}
			this.dg_lvl1.Refresh();
		}
		private void chang_lvl(int lvl, int sel)
		{
			int id_naghd = Convert.ToInt32(this.dg_naghd_asnad.GetValue("id"));
			SqlConnection cn = new SqlConnection(mainclass.ConString());
			try
			{
				SqlCommand cmd = new SqlCommand();
				cmd.Connection = cn;
				cn.Open();
				cmd.CommandType = CommandType.StoredProcedure;
				cmd.CommandText = "levels_sp";
				int st = 4;
				cmd.Parameters.AddWithValue("@st", st);
				cmd.Parameters.AddWithValue("@id_naghd", id_naghd);
				cmd.Parameters.AddWithValue("@lvl", lvl);
				cmd.Parameters.AddWithValue("@sel", sel);
				cmd.ExecuteNonQuery();
				cn.Close();
			}
			catch (System.Data.SqlClient.SqlException)
			{
			}
		}
		private void refresh_dg_valus()
		{
			int id_naghd = Convert.ToInt32(this.dg_naghd_asnad.GetValue("id"));
			SqlConnection cn = new SqlConnection(mainclass.ConString());
			DataSet ds = new DataSet();
			try
			{
				SqlCommand cmd = new SqlCommand();
				cmd.Connection = cn;
				cn.Open();
				cmd.CommandType = CommandType.StoredProcedure;
				cmd.CommandText = "levels_sp";
				int st = 5;
				cmd.Parameters.AddWithValue("@st", st);
				cmd.Parameters.AddWithValue("@id_naghd", id_naghd);
				SqlDataAdapter da = new SqlDataAdapter(cmd);
				da.Fill(ds);
				cn.Close();
			}
			catch (System.Data.SqlClient.SqlException)
			{
			}
			int l1 = 0;
			int l2 = 0;
			int l3 = 0;
			int l4 = 0;
			if (ds.Tables.Count > 0)
			{
				if (ds.Tables[0].Rows.Count > 0)
				{
					l1 = Convert.ToInt32(ds.Tables[0].Rows[0]["lvl1"].ToString());
					l2 = Convert.ToInt32(ds.Tables[0].Rows[0]["lvl2"].ToString());
					l3 = Convert.ToInt32(ds.Tables[0].Rows[0]["lvl3"].ToString());
					l4 = Convert.ToInt32(ds.Tables[0].Rows[0]["lvl4"].ToString());
					this.set_lvl_values(1, l1);
					this.set_lvl_values(2, l2);
					this.set_lvl_values(3, l3);
					this.set_lvl_values(4, l4);
				}
			}
		}
		/// <summary>
		/// Sets sel in every row of the chosen grid to true only where the row's id equals id. An
		/// id of 0 leaves every row unticked unless a row's id is 0. Row moves through each row
		/// because BeginEdit and EndEdit act on CurrentRow, so the last row ends up current.
		/// </summary>
		private void set_lvl_values(int dg_no, int id)
		{
			int i;
			if (dg_no == 1)
			{
				this.dg_lvl1.Enabled = false;
				for (i = 0; i < this.dg_lvl1.RowCount; i = checked(i + 1))
				{
					this.dg_lvl1.Row = i;
					this.dg_lvl1.CurrentRow.BeginEdit();
					if (Convert.ToInt32(this.dg_lvl1.GetRow(i).Cells["id"].Value) != id)
					{
						this.dg_lvl1.GetRow(i).Cells["sel"].Value = false;
					}
					else
					{
						this.dg_lvl1.GetRow(i).Cells["sel"].Value = true;
					}
					this.dg_lvl1.CurrentRow.EndEdit();
				}
				this.dg_lvl1.Enabled = true;
			}
			if (dg_no == 2)
			{
				this.dg_lvl2.Enabled = false;
				for (i = 0; i < this.dg_lvl2.RowCount; i = checked(i + 1))
				{
					this.dg_lvl2.Row = i;
					this.dg_lvl2.CurrentRow.BeginEdit();
					if (Convert.ToInt32(this.dg_lvl2.GetRow(i).Cells["id"].Value) != id)
					{
						this.dg_lvl2.GetRow(i).Cells["sel"].Value = false;
					}
					else
					{
						this.dg_lvl2.GetRow(i).Cells["sel"].Value = true;
					}
					this.dg_lvl2.CurrentRow.EndEdit();
				}
				this.dg_lvl2.Enabled = true;
			}
			if (dg_no == 3)
			{
				this.dg_lvl3.Enabled = false;
				for (i = 0; i < this.dg_lvl3.RowCount; i = checked(i + 1))
				{
					this.dg_lvl3.Row = i;
					this.dg_lvl3.CurrentRow.BeginEdit();
					if (Convert.ToInt32(this.dg_lvl3.GetRow(i).Cells["id"].Value) != id)
					{
						this.dg_lvl3.GetRow(i).Cells["sel"].Value = false;
					}
					else
					{
						this.dg_lvl3.GetRow(i).Cells["sel"].Value = true;
					}
					this.dg_lvl3.CurrentRow.EndEdit();
				}
				this.dg_lvl3.Enabled = true;
			}
			if (dg_no == 4)
			{
				this.dg_lvl4.Enabled = false;
				for (i = 0; i < this.dg_lvl4.RowCount; i = checked(i + 1))
				{
					this.dg_lvl4.Row = i;
					this.dg_lvl4.CurrentRow.BeginEdit();
					if (Convert.ToInt32(this.dg_lvl4.GetRow(i).Cells["id"].Value) != id)
					{
						this.dg_lvl4.GetRow(i).Cells["sel"].Value = false;
					}
					else
					{
						this.dg_lvl4.GetRow(i).Cells["sel"].Value = true;
					}
					this.dg_lvl4.CurrentRow.EndEdit();
				}
				this.dg_lvl4.Enabled = true;
			}
		}

		/// <summary>
		/// Same single-tick rule as level 1, for level 2, without the final Refresh.
		/// </summary>
		private void dg_lvl2_CellValueChanged(object sender, Janus.Windows.GridEX.ColumnActionEventArgs e)
		{
			bool sel = Convert.ToBoolean(this.dg_lvl2.GetValue("sel").ToString());
			int id = Convert.ToInt32(this.dg_lvl2.GetValue("id").ToString());
			int rt = this.dg_lvl2.Row;
			if (sel)
			{
				for (int i = 0; i < this.dg_lvl2.RowCount; i = checked(i + 1))
				{
					if (Convert.ToBoolean(this.dg_lvl2.GetRow(i).Cells["sel"].Value) == true && Convert.ToInt32(this.dg_lvl2.GetRow(i).Cells["id"].Value) != id)
					{
						this.dg_lvl2.Enabled = false;
						this.dg_lvl2.Row = i;
						this.dg_lvl2.CurrentRow.BeginEdit();
						this.dg_lvl2.GetRow(i).Cells["sel"].Value = false;
						this.dg_lvl2.CurrentRow.EndEdit();
						this.dg_lvl2.Enabled = true;
					}
				}
			}
			this.dg_lvl2.Row = rt;
			if (sel)
			{
				this.chang_lvl(2, id);
			}
			else
			{
				this.chang_lvl(2, 0);
			}
		}

		/// <summary>
		/// Same single-tick rule for level 3, writing level 3 through chang_lvl.
		/// </summary>
		private void dg_lvl3_CellValueChanged(object sender, Janus.Windows.GridEX.ColumnActionEventArgs e)
		{
			bool sel = Convert.ToBoolean(this.dg_lvl3.GetValue("sel").ToString());
			int id = Convert.ToInt32(this.dg_lvl3.GetValue("id").ToString());
			int rt = this.dg_lvl3.Row;
			if (sel)
			{
				for (int i = 0; i < this.dg_lvl3.RowCount; i = checked(i + 1))
				{
					if (Convert.ToBoolean(this.dg_lvl3.GetRow(i).Cells["sel"].Value) == true && Convert.ToInt32(this.dg_lvl3.GetRow(i).Cells["id"].Value) != id)
					{
						this.dg_lvl3.Enabled = false;
						this.dg_lvl3.Row = i;
						this.dg_lvl3.CurrentRow.BeginEdit();
						this.dg_lvl3.GetRow(i).Cells["sel"].Value = false;
						this.dg_lvl3.CurrentRow.EndEdit();
						this.dg_lvl3.Enabled = true;
					}
				}
			}
			this.dg_lvl3.Row = rt;
			if (sel)
			{
				this.chang_lvl(3, id);
			}
			else
			{
				this.chang_lvl(3, 0);
			}
		}

		/// <summary>
		/// Same single-tick rule for level 4, writing level 4 through chang_lvl.
		/// </summary>
		private void dg_lvl4_CellValueChanged(object sender, Janus.Windows.GridEX.ColumnActionEventArgs e)
		{
			bool sel = Convert.ToBoolean(this.dg_lvl4.GetValue("sel").ToString());
			int id = Convert.ToInt32(this.dg_lvl4.GetValue("id").ToString());
			int rt = this.dg_lvl4.Row;
			if (sel)
			{
				for (int i = 0; i < this.dg_lvl4.RowCount; i = checked(i + 1))
				{
					if (Convert.ToBoolean(this.dg_lvl4.GetRow(i).Cells["sel"].Value) == true && Convert.ToInt32(this.dg_lvl4.GetRow(i).Cells["id"].Value) != id)
					{
						this.dg_lvl4.Enabled = false;
						this.dg_lvl4.Row = i;
						this.dg_lvl4.CurrentRow.BeginEdit();
						this.dg_lvl4.GetRow(i).Cells["sel"].Value = false;
						this.dg_lvl4.CurrentRow.EndEdit();
						this.dg_lvl4.Enabled = true;
					}
				}
			}
			this.dg_lvl4.Row = rt;
			if (sel)
			{
				this.chang_lvl(4, id);
			}
			else
			{
				this.chang_lvl(4, 0);
			}
		}

		/// <summary>
		/// A selected row (Row &gt;= 0) enables the level grids and loads that row's stored ticks.
		/// With no selection the grids are disabled, so chang_lvl cannot run without a voucher row.
		/// </summary>
		private void dg_naghd_asnad_SelectionChanged(object sender, EventArgs e)
		{
			if (dg_naghd_asnad.Row >= 0)
			{
				this.dg_lvl1.Enabled = true;
				this.dg_lvl2.Enabled = true;
				this.dg_lvl3.Enabled = true;
				this.dg_lvl4.Enabled = true;
				this.refresh_dg_valus();
			}
			else
			{
				this.dg_lvl1.Enabled = false;
				this.dg_lvl2.Enabled = false;
				this.dg_lvl3.Enabled = false;
				this.dg_lvl4.Enabled = false;
			}
		}
		/// <summary>
		/// The header boxes share the same enter and leave handling as the number box.
		/// </summary>
		private void tb_datesanad_Enter(object sender, System.EventArgs e)
		{
			myclass.s.enter(sender);
		}
		private void tb_sharhsanad_Enter(object sender, System.EventArgs e)
		{
			myclass.s.enter(sender);
		}
		private void tb_datesabt_Enter(object sender, System.EventArgs e)
		{
			myclass.s.enter(sender);
		}
		private void tb_usernam_Enter(object sender, System.EventArgs e)
		{
			myclass.s.enter(sender);
		}
		private void tb_datesanad_Leave(object sender, System.EventArgs e)
		{
			myclass.s.leave(sender);
		}
		private void tb_sharhsanad_Leave(object sender, System.EventArgs e)
		{
			myclass.s.leave(sender);
		}
		private void tb_datesabt_Leave(object sender, System.EventArgs e)
		{
			myclass.s.leave(sender);
		}
		private void tb_usernam_Leave(object sender, System.EventArgs e)
		{
			myclass.s.leave(sender);
		}

		private void frm_show_asnad_FormClosing(object sender, FormClosingEventArgs e)
		{
			myclass.s.save_form_setting(this);
		}

		private void btn_help_Click(object sender, EventArgs e)
		{
			helpsaba.show(this);
		}

        /// <summary>
        /// Runs on each resize; ResumeLayout with no argument also performs any layout that is
        /// pending.
        /// </summary>
        void frm_show_asnad_Resize(object sender, EventArgs e)
        {
            this.ResumeLayout();
        }
	}
}
