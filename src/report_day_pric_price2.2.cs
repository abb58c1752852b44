/*
 * A report window that fills a grid for a date range from the stored procedure
 * report_dey_pric_price2. On load it applies user settings, optionally restores the grid layout,
 * sets both date boxes to mainclass.ShamsiDateNow and runs the query once. refresh_list validates
 * both dates, converts them with ToSmalMiladiDate and binds the first result table, showing and
 * logging any error. The kardex button opens totcardex for the current row after a permission
 * check.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using Janus.Windows.EditControls;
using Janus.Windows.GridEX;
using myclass;
using CYVELIN.myclass;

namespace CYVELIN;

public class report_day_pric_price2 : orginal1
{
	private System.ComponentModel.IContainer components = null;

	private GridEX dg_report_day_pric2;

	private UIButton uiButton1;

	private UIButton bt_exit;

	private TextBox tb_date;

	private Label lbl_date;

	private UIButton bt_ref;

	private UIButton uiButton2;

	private TextBox tb_date2;

	private Label label1;

	public report_day_pric_price2()
	{
		InitializeComponent();
	}

	private void bt_exit_Click(object sender, EventArgs e)
	{
		Close();
	}

	private void report_day_pric_price_Load(object sender, EventArgs e)
	{
		rpti.userset();
		// The grid layout is restored only when the global grid_setting flag is on; both dates are
		// filled before refresh_list, so its empty checks pass on first load.
		if (globalvarable.grid_setting)
		{
			dg_report_day_pric2.LoadComponentSettings();
		}
		tb_date.Text = mainclass.ShamsiDateNow();
		tb_date2.Text = mainclass.ShamsiDateNow();
		refresh_list();
	}

	private void uiButton1_Click(object sender, EventArgs e)
	{
		s.sendToExcell(dg_report_day_pric2);
	}

	private void report_day_pric_price_FormClosing(object sender, FormClosingEventArgs e)
	{
		s.frm_close(this);
	}

	private void refresh_list()
	{
		// The checks run in order: empty start date, empty end date, then the format of each date
		// via main.isdatep. The first failure focuses and selects the offending box and returns
		// without querying.
		if (!((tb_date.Text.Trim() == "")))
		{
			if (!((tb_date2.Text.Trim() == "")))
			{
				if (!main.isdatep(tb_date.Text.Trim()))
				{
					MessageBox.Show("تاریخ معتبر نیست");
					tb_date.Focus();
					tb_date.SelectAll();
					return;
				}
				if (!main.isdatep(tb_date2.Text.Trim()))
				{
					MessageBox.Show("تاریخ معتبر نیست");
					tb_date2.Focus();
					tb_date2.SelectAll();
					return;
				}
				// Conversion uses the text as typed, while validation above used the trimmed text.
				string text = mainclass.ToSmalMiladiDate(tb_date.Text);
				string text2 = mainclass.ToSmalMiladiDate(tb_date2.Text);
				SqlConnection con = new SqlConnection(mainclass.ConString());
				SqlCommand sqlCommand = new SqlCommand();
				DataSet dataSet = new DataSet();
				try
				{
					sqlCommand.Connection = con;
					sqlCommand.CommandType = CommandType.StoredProcedure;
					sqlCommand.CommandText = "report_dey_pric_price2";
					// The command may run up to 1500 seconds before a timeout SqlException, which
					// is caught below.
					sqlCommand.CommandTimeout = 1500;
					sqlCommand.Parameters.Add("@dat1", (object)text);
					sqlCommand.Parameters.Add("@dat2", (object)text2);
					SqlDataAdapter deleAd = new SqlDataAdapter(sqlCommand);
					deleAd.Fill(dataSet);
					dg_report_day_pric2.DataSource = dataSet.Tables[0];
				}
				catch (SqlException ex)
				{
					MessageBox.Show(ex.Message);
					// SQL errors are logged under the procedure name and other errors under
					// "no_sp", with the message passed through setlenformsg.
					run_sp.set_exception_log(Name, "report_dey_pric_price2", extention.setlenformsg(ex.Message), "0");
				}
				catch (Exception ex2)
				{
					MessageBox.Show(ex2.Message);
					run_sp.set_exception_log(Name, "no_sp", extention.setlenformsg(ex2.Message), "0");
				}
				return;
			}
			tb_date2.Focus();
			MessageBox.Show("لطفا تاریخ را مشخص کنید");
			tb_date2.SelectAll();
		}
		else
		{
			tb_date.Focus();
			MessageBox.Show("لطفا تاریخ را مشخص کنید");
			tb_date.SelectAll();
		}
	}

	private void tb_date_Leave(object sender, EventArgs e)
	{
		s.leave(sender);
		string text = tb_date.Text.Trim();
		// The box is rewritten only when the machdate result passes isdatep, so invalid input
		// stays as typed for refresh_list to reject.
		text = main.machdate(text);
		if (main.isdatep(text))
		{
			tb_date.Text = text;
		}
	}

	private void uiButton2_Click(object sender, EventArgs e)
	{
		refresh_list();
	}

	private void tb_date_KeyDown(object sender, KeyEventArgs e)
	{
		// Enter moves to the end date, and tb_date2_KeyDown then moves to the view button, so both
		// dates can be keyed in sequence.
		if (e.KeyCode == Keys.Return)
		{
			tb_date2.Focus();
		}
	}

	private void dg_report_day_pric_MouseClick(object sender, MouseEventArgs e)
	{
		// A right click opens frmgridxsetting non-modally for the grid that raised the event.
		if (e.Button == MouseButtons.Right)
		{
			GridEX sender2 = (GridEX)sender;
			frmgridxsetting frmgridxsetting2 = new frmgridxsetting(sender2);
			frmgridxsetting2.Show();
		}
	}

	private void uiButton2_Click_1(object sender, EventArgs e)
	{
		// A Row below zero means there is no current row to open.
		if (dg_report_day_pric2.Row < 0)
		{
			return;
		}
		// Permission 67 gates the kardex; without it a right-aligned denial message is shown.
		if (!mainclass.cup(67))
		{
			MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري نوا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
			return;
		}
		// The cod and idanbar cells are parsed as integers and written as text into
		// tb_idkala_kardex and tb_idanbar_kardex before the form goes to s.showf_center.
		int num = Convert.ToInt32(dg_report_day_pric2.GetRow().Cells["cod"].Value.ToString());
		int num2 = Convert.ToInt32(dg_report_day_pric2.GetRow().Cells["idanbar"].Value.ToString());
		totcardex form = new totcardex
		{
			tb_idanbar_kardex = 
			{
				Text = num2.ToString()
			},
			tb_idkala_kardex = 
			{
				Text = num.ToString()
			}
		};
		s.showf_center(form);
	}

	private void tb_date_Enter(object sender, EventArgs e)
	{
		s.enter(sender);
	}

	private void textBox1_Enter(object sender, EventArgs e)
	{
		s.enter(sender);
	}

	private void textBox1_Leave(object sender, EventArgs e)
	{
		s.leave(sender);
		string text = tb_date2.Text.Trim();
		text = main.machdate(text);
		if (main.isdatep(text))
		{
			tb_date2.Text = text;
		}
	}

	private void tb_date2_KeyDown(object sender, KeyEventArgs e)
	{
		if (e.KeyCode == Keys.Return)
		{
			bt_ref.Focus();
		}
	}

	protected override void Dispose(bool disposing)
	{
		if (disposing && components != null)
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}

	private void InitializeComponent()
	{
		Janus.Windows.GridEX.GridEXLayout dg_report_day_pric_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
		System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CYVELIN.report_day_pric_price2));
		this.dg_report_day_pric2 = new Janus.Windows.GridEX.GridEX();
		this.uiButton1 = new Janus.Windows.EditControls.UIButton();
		this.bt_exit = new Janus.Windows.EditControls.UIButton();
		this.tb_date = new System.Windows.Forms.TextBox();
		this.lbl_date = new System.Windows.Forms.Label();
		this.bt_ref = new Janus.Windows.EditControls.UIButton();
		this.uiButton2 = new Janus.Windows.EditControls.UIButton();
		this.tb_date2 = new System.Windows.Forms.TextBox();
		this.label1 = new System.Windows.Forms.Label();
		((System.ComponentModel.ISupportInitialize)this.dg_report_day_pric2).BeginInit();
		this.SuspendLayout();
		this.dg_report_day_pric2.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
		this.dg_report_day_pric2.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
		dg_report_day_pric_DesignTimeLayout.LayoutString = resources.GetString("dg_report_day_pric2_DesignTimeLayout.LayoutString");
		this.dg_report_day_pric2.DesignTimeLayout = dg_report_day_pric_DesignTimeLayout;
		this.dg_report_day_pric2.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.NextControl;
		this.dg_report_day_pric2.FilterMode = Janus.Windows.GridEX.FilterMode.Automatic;
		this.dg_report_day_pric2.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
		this.dg_report_day_pric2.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
		this.dg_report_day_pric2.FocusCellFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Vertical;
		this.dg_report_day_pric2.FocusStyle = Janus.Windows.GridEX.FocusStyle.ItemFocus;
		this.dg_report_day_pric2.Font = new System.Drawing.Font("Tahoma", 9.75f);
		this.dg_report_day_pric2.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
		this.dg_report_day_pric2.GroupByBoxVisible = false;
		this.dg_report_day_pric2.HideSelection = Janus.Windows.GridEX.HideSelection.Highlight;
		this.dg_report_day_pric2.Location = new System.Drawing.Point(2, 61);
		this.dg_report_day_pric2.Name = "dg_report_day_pric2";
		this.dg_report_day_pric2.RecordNavigator = true;
		this.dg_report_day_pric2.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
		this.dg_report_day_pric2.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
		this.dg_report_day_pric2.SelectedFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Vertical;
		this.dg_report_day_pric2.SelectedInactiveFormatStyle.BackColor = System.Drawing.Color.Cornsilk;
		this.dg_report_day_pric2.Size = new System.Drawing.Size(781, 423);
		this.dg_report_day_pric2.TabIndex = 3;
		this.dg_report_day_pric2.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
		this.dg_report_day_pric2.MouseClick += new System.Windows.Forms.MouseEventHandler(dg_report_day_pric_MouseClick);
		this.uiButton1.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
		this.uiButton1.Location = new System.Drawing.Point(660, 490);
		this.uiButton1.Name = "uiButton1";
		this.uiButton1.ShowFocusRectangle = false;
		this.uiButton1.Size = new System.Drawing.Size(60, 60);
		this.uiButton1.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
		this.uiButton1.TabIndex = 5;
		this.uiButton1.Tag = "sn.ex";
		this.uiButton1.Text = "اکسل";
		this.uiButton1.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
		this.uiButton1.Click += new System.EventHandler(uiButton1_Click);
		this.bt_exit.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
		this.bt_exit.Location = new System.Drawing.Point(720, 490);
		this.bt_exit.Name = "bt_exit";
		this.bt_exit.ShowFocusRectangle = false;
		this.bt_exit.Size = new System.Drawing.Size(60, 60);
		this.bt_exit.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
		this.bt_exit.TabIndex = 4;
		this.bt_exit.Tag = "ex";
		this.bt_exit.Text = "خروج";
		this.bt_exit.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
		this.bt_exit.Click += new System.EventHandler(bt_exit_Click);
		this.tb_date.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
		this.tb_date.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		this.tb_date.Font = new System.Drawing.Font("Tahoma", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
		this.tb_date.Location = new System.Drawing.Point(610, 22);
		this.tb_date.MaxLength = 10;
		this.tb_date.Name = "tb_date";
		this.tb_date.Size = new System.Drawing.Size(113, 22);
		this.tb_date.TabIndex = 0;
		this.tb_date.Tag = "lbl_date,ou";
		this.tb_date.Enter += new System.EventHandler(tb_date_Enter);
		this.tb_date.KeyDown += new System.Windows.Forms.KeyEventHandler(tb_date_KeyDown);
		this.tb_date.Leave += new System.EventHandler(tb_date_Leave);
		this.lbl_date.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
		this.lbl_date.AutoSize = true;
		this.lbl_date.Font = new System.Drawing.Font("Tahoma", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)178);
		this.lbl_date.Location = new System.Drawing.Point(738, 26);
		this.lbl_date.Name = "lbl_date";
		this.lbl_date.Size = new System.Drawing.Size(44, 14);
		this.lbl_date.TabIndex = 11;
		this.lbl_date.Text = "از تاریخ:";
		this.bt_ref.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
		this.bt_ref.Location = new System.Drawing.Point(314, 12);
		this.bt_ref.Name = "bt_ref";
		this.bt_ref.ShowFocusRectangle = false;
		this.bt_ref.Size = new System.Drawing.Size(60, 43);
		this.bt_ref.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
		this.bt_ref.TabIndex = 2;
		this.bt_ref.Tag = "";
		this.bt_ref.Text = "مشاهده";
		this.bt_ref.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
		this.bt_ref.Click += new System.EventHandler(uiButton2_Click);
		this.uiButton2.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
		this.uiButton2.Location = new System.Drawing.Point(600, 490);
		this.uiButton2.Name = "uiButton2";
		this.uiButton2.ShowFocusRectangle = false;
		this.uiButton2.Size = new System.Drawing.Size(60, 60);
		this.uiButton2.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
		this.uiButton2.TabIndex = 6;
		this.uiButton2.Tag = "sn.ex";
		this.uiButton2.Text = "کاردکس";
		this.uiButton2.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
		this.uiButton2.Click += new System.EventHandler(uiButton2_Click_1);
		this.tb_date2.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
		this.tb_date2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		this.tb_date2.Font = new System.Drawing.Font("Tahoma", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
		this.tb_date2.Location = new System.Drawing.Point(420, 22);
		this.tb_date2.MaxLength = 10;
		this.tb_date2.Name = "tb_date2";
		this.tb_date2.Size = new System.Drawing.Size(113, 22);
		this.tb_date2.TabIndex = 1;
		this.tb_date2.Tag = "lbl_date,ou";
		this.tb_date2.Enter += new System.EventHandler(textBox1_Enter);
		this.tb_date2.KeyDown += new System.Windows.Forms.KeyEventHandler(tb_date2_KeyDown);
		this.tb_date2.Leave += new System.EventHandler(textBox1_Leave);
		this.label1.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
		this.label1.AutoSize = true;
		this.label1.Font = new System.Drawing.Font("Tahoma", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)178);
		this.label1.Location = new System.Drawing.Point(548, 26);
		this.label1.Name = "label1";
		this.label1.Size = new System.Drawing.Size(44, 14);
		this.label1.TabIndex = 14;
		this.label1.Text = "تا تاریخ:";
		base.AutoScaleDimensions = new System.Drawing.SizeF(7f, 14f);
		base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		base.ClientSize = new System.Drawing.Size(784, 562);
		base.Controls.Add(this.tb_date2);
		base.Controls.Add(this.label1);
		base.Controls.Add(this.uiButton2);
		base.Controls.Add(this.bt_ref);
		base.Controls.Add(this.tb_date);
		base.Controls.Add(this.lbl_date);
		base.Controls.Add(this.uiButton1);
		base.Controls.Add(this.bt_exit);
		base.Controls.Add(this.dg_report_day_pric2);
		this.Font = new System.Drawing.Font("Tahoma", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
		base.Name = "report_day_pric_price2";
		this.Text = "مقایسه قیمت فروش فعلی با قیمت خرید کالا 2";
		base.FormClosing += new System.Windows.Forms.FormClosingEventHandler(report_day_pric_price_FormClosing);
		base.Load += new System.EventHandler(report_day_pric_price_Load);
		((System.ComponentModel.ISupportInitialize)this.dg_report_day_pric2).EndInit();
		this.ResumeLayout(false);
		base.PerformLayout();
	}
}
