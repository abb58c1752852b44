/*
 * Shows a grid of rows for a date typed into tb_date, with a total under the grid, and lets the
 * user print, export, refresh or send SMS for them. On load the form sets tb_date to today's date
 * from mainclass and, for each extra column t1 to t20 that is switched on in globalvarable, sets
 * its caption and visibility. It does not fill the grid. The grid fills when tb_date loses focus
 * with a valid date: that date, converted, is kept in the hidden t1 box, which fill_dgnaghd then
 * reads to call frmpardakht_sp. The shiftstate field links the print button's KeyDown and Click,
 * so Shift chooses a preview dialog instead of direct printing.
 */
#region

using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using CYVELIN.Properties;
using Stimulsoft.Report;
using Stimulsoft.Report.Components;
using Janus.Windows.GridEX;
using Janus.Windows.UI;
using Janus.Windows.EditControls;

#endregion

namespace CYVELIN
{
	public class frmpardakht : Form
	{
		private Label label1;
		private TextBox tb_date;
		private UIButton bt_printmojadad;
		private UIButton bt_exit;
		private TextBox t1;
		/// <summary>
		/// Read-only total box. fill_dgnaghd writes into it from the procedure, and CalculateSum
		/// writes into it from the grid rows.
		/// </summary>
		private Janus.Windows.GridEX.EditControls.NumericEditBox tb_sum;
		private Label label2;

		/// <summary>
		/// Set by a Shift key press on the print button and cleared by the next print. While set,
		/// printing opens a preview dialog instead of printing directly.
		/// </summary>
		private bool shiftstate = false;
		private UIButton btn_allfactors;
		private UIGroupBox panel1;
		private UIGroupBox panel2;
		private UIButton btn_send;
		private GridEX dg_naghd_parfrmpardakht;
		private UIButton btn_help;
		private UIButton uiButton1;
		private System.ComponentModel.IContainer components = null;

		public frmpardakht()
		{
			InitializeComponent();		
		}

		/// <summary>
		/// Order matters here: saved grid settings are loaded before set_extra_factor, so for every
		/// enabled extra column its caption and visibility replace the restored ones. The grid is
		/// not filled here. Until a date is left in tb_date, t1 is empty, and a reload then fails
		/// when the date is converted; that failure is only logged.
		/// </summary>
		private void frmpardakht_Load(object sender, EventArgs e)
		{
			// rpti.userset runs first, before any grid settings, date or form setup.
			rpti.userset();
			// Saved column settings are restored only when globalvarable.grid_setting is on.
			if (globalvarable.grid_setting)
			{
				dg_naghd_parfrmpardakht.LoadComponentSettings();
			}

			tb_date.Text = mainclass.ShamsiDateNow();				
			
			myclass.s.frm_load(this);

			set_extra_factor();
		}

		private void fill_dgnaghd(int st)
		{
			SqlConnection con = new SqlConnection(mainclass.ConString());
			DataSet ds = new DataSet();
			try
			{
				con.Open();

				SqlCommand cmd = con.CreateCommand();
				cmd.CommandText = "frmpardakht_sp";
				cmd.CommandTimeout = 15000;
				cmd.CommandType = CommandType.StoredProcedure;
				cmd.Parameters.AddWithValue("@st", st);
				// Convert.ToDateTime throws on an empty t1. This is an ordinary exception, so only
				// the second catch logs it and no message is shown.
				cmd.Parameters.AddWithValue("@fdate", Convert.ToDateTime(t1.Text));

				var da = new SqlDataAdapter(cmd);

				da.Fill(ds);
				
				dg_naghd_parfrmpardakht.DataSource = ds.Tables[0];
				// Nz falls back to "0" for an empty value. If table 1 has no rows, indexing throws
				// and the general catch handles it. On the date path this value is replaced right
				// away by CalculateSum. After btn_allfactors it is what stays on screen.
				tb_sum.Text = mainclass.Nz(ds.Tables[1].Rows[0][@"s"].ToString(), "0");
			}
			catch (SqlException ex)
			{
				MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK,
				                MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);

				// SQL errors are both shown and logged, with the st value as the last log
				// argument. Other errors below are only logged.
				run_sp.set_exception_log(Name, "frmpardakht_sp", extention.setlenformsg(ex.Message), st.ToString());
			}
			catch (Exception ex)
			{
				run_sp.set_exception_log(Name, "no_sp,fill_dgnaghd()", extention.setlenformsg(ex.Message), "");
			}
			finally
			{
				con.Close();
			}
		}

		/// <summary>
		/// Runs whenever tb_date loses focus, including when Enter in tb_date moves focus to the
		/// grid. An empty or blank box stops after the shared leave hook and leaves the grid as it
		/// is.
		/// </summary>
		private void tb_date_Leave(object sender, EventArgs e)
		{
			myclass.s.leave(sender);

			if (string.IsNullOrEmpty(tb_date.Text.Trim())) return;

			// main.machdate turns the typed text into the form that main.isdatep checks and that
			// is written back into the box.
			string la = main.machdate(tb_date.Text);

			if (main.isdatep(la) == false)
			{
				MessageBox.Show("اين تاريخ معتبر نيست", "نرم افزار حسابداري صبا", MessageBoxButtons.OK,
				                MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
				tb_date.Focus();
				tb_date.SelectAll();
				// Clearing t1 means a later refresh cannot reuse the previous valid date.
				t1.Text = "";
			}
			else
			{
				// t1 must be filled before fill_dgnaghd, because that method reads its date only
				// from t1.Text.
				t1.Text = mainclass.ToSmalMiladiDate(la);
				tb_date.Text = la;
                fill_dgnaghd(1);
				myclass.s.tb_lw(tb_date);
				dg_naghd_parfrmpardakht.Refresh();
				// Recomputes the total from the loaded rows, replacing the s value that
				// fill_dgnaghd just wrote.
				CalculateSum();
			}
		}

        /// <summary>
        /// Adds up the mand_tasvie cell of each row the grid reports, using RowCount and GetRow,
        /// and writes the result as text into tb_sum. For example, rows of 1500 and 2500 give
        /// "4000". One null or non-numeric cell makes the whole total show the error text instead
        /// of a partial sum. double.Parse follows the current culture's number format.
        /// </summary>
        private void CalculateSum()
        {
            try
            {
                double sum = 0;
                for (int i = 0; i < dg_naghd_parfrmpardakht.RowCount; i++)
                {
                    var row = dg_naghd_parfrmpardakht.GetRow(i);

                    sum += double.Parse(row.Cells["mand_tasvie"].Value.ToString());
                }
                tb_sum.Text = sum.ToString();
            }
            catch (Exception)
            {
                tb_sum.Text = "خطا در محاسبه";
            }
        }

        /// <summary>
        /// Applies the same pattern to columns t1 through t20, which must all exist in the grid
        /// layout. Flag cfN switches column tN on, onvanN gives its caption, and ctypeN equal to 1
        /// makes it a summed numeric column. Columns whose flag is zero or negative are left as the
        /// layout defines them.
        /// </summary>
        private void set_extra_factor()
		{

             if (globalvarable.cf1 > 0)
             {
                 dg_naghd_parfrmpardakht.RootTable.Columns["t1"].Caption = globalvarable.onvan1;
                 dg_naghd_parfrmpardakht.RootTable.Columns["t1"].Visible = true;

                 // With type 1, the cells and the total row fixed at the bottom use {0:n0}. For
                 // example, 1234567.4 shows as 1,234,567 with the culture's group separator, and
                 // the total row shows the sum of that column.
                 if (globalvarable.ctype1 == 1)
                 {
                     dg_naghd_parfrmpardakht.RootTable.Columns["t1"].FormatMode = FormatMode.UseIfAvaliable;
                     dg_naghd_parfrmpardakht.RootTable.Columns["t1"].FormatString = "{0:n0}";
                     dg_naghd_parfrmpardakht.RootTable.Columns["t1"].TotalFormatString = "{0:n0}";
                     dg_naghd_parfrmpardakht.RootTable.Columns["t1"].TotalFormatMode = FormatMode.UseIfAvaliable;
                     dg_naghd_parfrmpardakht.RootTable.Columns["t1"].AggregateFunction = AggregateFunction.Sum;
                 }
			 }
			 // Same steps for column t2 with cf2, onvan2 and ctype2, and so on through t20.
			 if (globalvarable.cf2 > 0)
             {
                 dg_naghd_parfrmpardakht.RootTable.Columns["t2"].Caption = globalvarable.onvan2;
                 dg_naghd_parfrmpardakht.RootTable.Columns["t2"].Visible = true;

                 if (globalvarable.ctype2 == 1)
                 {
                     dg_naghd_parfrmpardakht.RootTable.Columns["t2"].FormatMode = FormatMode.UseIfAvaliable;
                     dg_naghd_parfrmpardakht.RootTable.Columns["t2"].FormatString = "{0:n0}";
                     dg_naghd_parfrmpardakht.RootTable.Columns["t2"].TotalFormatString = "{0:n0}";
                     dg_naghd_parfrmpardakht.RootTable.Columns["t2"].TotalFormatMode = FormatMode.UseIfAvaliable;
                     dg_naghd_parfrmpardakht.RootTable.Columns["t2"].AggregateFunction = AggregateFunction.Sum;
                 }
			 }
			 if (globalvarable.cf3 > 0)
             {
                 dg_naghd_parfrmpardakht.RootTable.Columns["t3"].Caption = globalvarable.onvan3;
                 dg_naghd_parfrmpardakht.RootTable.Columns["t3"].Visible = true;

                 if (globalvarable.ctype3 == 1)
                 {
                     dg_naghd_parfrmpardakht.RootTable.Columns["t3"].FormatMode = FormatMode.UseIfAvaliable;
                     dg_naghd_parfrmpardakht.RootTable.Columns["t3"].FormatString = "{0:n0}";
                     dg_naghd_parfrmpardakht.RootTable.Columns["t3"].TotalFormatString = "{0:n0}";
                     dg_naghd_parfrmpardakht.RootTable.Columns["t3"].TotalFormatMode = FormatMode.UseIfAvaliable;
                     dg_naghd_parfrmpardakht.RootTable.Columns["t3"].AggregateFunction = AggregateFunction.Sum;
                 }
			 }
			 if (globalvarable.cf4 > 0)
             {
                 dg_naghd_parfrmpardakht.RootTable.Columns["t4"].Caption = globalvarable.onvan4;
                 dg_naghd_parfrmpardakht.RootTable.Columns["t4"].Visible = true;

                 if (globalvarable.ctype4 == 1)
                 {
                     dg_naghd_parfrmpardakht.RootTable.Columns["t4"].FormatMode = FormatMode.UseIfAvaliable;
                     dg_naghd_parfrmpardakht.RootTable.Columns["t4"].FormatString = "{0:n0}";
                     dg_naghd_parfrmpardakht.RootTable.Columns["t4"].TotalFormatString = "{0:n0}";
                     dg_naghd_parfrmpardakht.RootTable.Columns["t4"].TotalFormatMode = FormatMode.UseIfAvaliable;
                     dg_naghd_parfrmpardakht.RootTable.Columns["t4"].AggregateFunction = AggregateFunction.Sum;
                 }
			 }
			 if (globalvarable.cf5 > 0)
             {
                 dg_naghd_parfrmpardakht.RootTable.Columns["t5"].Caption = globalvarable.onvan5;
                 dg_naghd_parfrmpardakht.RootTable.Columns["t5"].Visible = true;

                 if (globalvarable.ctype5 == 1)
                 {
                     dg_naghd_parfrmpardakht.RootTable.Columns["t5"].FormatMode = FormatMode.UseIfAvaliable;
                     dg_naghd_parfrmpardakht.RootTable.Columns["t5"].FormatString = "{0:n0}";
                     dg_naghd_parfrmpardakht.RootTable.Columns["t5"].TotalFormatString = "{0:n0}";
                     dg_naghd_parfrmpardakht.RootTable.Columns["t5"].TotalFormatMode = FormatMode.UseIfAvaliable;
                     dg_naghd_parfrmpardakht.RootTable.Columns["t5"].AggregateFunction = AggregateFunction.Sum;
                 }
			 }
			 if (globalvarable.cf6 > 0)
             {
                 dg_naghd_parfrmpardakht.RootTable.Columns["t6"].Caption = globalvarable.onvan6;
                 dg_naghd_parfrmpardakht.RootTable.Columns["t6"].Visible = true;

                 if (globalvarable.ctype6 == 1)
                 {
                     dg_naghd_parfrmpardakht.RootTable.Columns["t6"].FormatMode = FormatMode.UseIfAvaliable;
                     dg_naghd_parfrmpardakht.RootTable.Columns["t6"].FormatString = "{0:n0}";
                     dg_naghd_parfrmpardakht.RootTable.Columns["t6"].TotalFormatString = "{0:n0}";
                     dg_naghd_parfrmpardakht.RootTable.Columns["t6"].TotalFormatMode = FormatMode.UseIfAvaliable;
                     dg_naghd_parfrmpardakht.RootTable.Columns["t6"].AggregateFunction = AggregateFunction.Sum;
                 }
			 }
			 if (globalvarable.cf7 > 0)
             {
                 dg_naghd_parfrmpardakht.RootTable.Columns["t7"].Caption = globalvarable.onvan7;
                 dg_naghd_parfrmpardakht.RootTable.Columns["t7"].Visible = true;

                 if (globalvarable.ctype7 == 1)
                 {
                     dg_naghd_parfrmpardakht.RootTable.Columns["t7"].FormatMode = FormatMode.UseIfAvaliable;
                     dg_naghd_parfrmpardakht.RootTable.Columns["t7"].FormatString = "{0:n0}";
                     dg_naghd_parfrmpardakht.RootTable.Columns["t7"].TotalFormatString = "{0:n0}";
                     dg_naghd_parfrmpardakht.RootTable.Columns["t7"].TotalFormatMode = FormatMode.UseIfAvaliable;
                     dg_naghd_parfrmpardakht.RootTable.Columns["t7"].AggregateFunction = AggregateFunction.Sum;
                 }
			 }
			 if (globalvarable.cf8 > 0)
             {
                 dg_naghd_parfrmpardakht.RootTable.Columns["t8"].Caption = globalvarable.onvan8;
                 dg_naghd_parfrmpardakht.RootTable.Columns["t8"].Visible = true;

                 if (globalvarable.ctype8 == 1)
                 {
                     dg_naghd_parfrmpardakht.RootTable.Columns["t8"].FormatMode = FormatMode.UseIfAvaliable;
                     dg_naghd_parfrmpardakht.RootTable.Columns["t8"].FormatString = "{0:n0}";
                     dg_naghd_parfrmpardakht.RootTable.Columns["t8"].TotalFormatString = "{0:n0}";
                     dg_naghd_parfrmpardakht.RootTable.Columns["t8"].TotalFormatMode = FormatMode.UseIfAvaliable;
                     dg_naghd_parfrmpardakht.RootTable.Columns["t8"].AggregateFunction = AggregateFunction.Sum;
                 }
			 }
			 if (globalvarable.cf9 > 0)
             {
                 dg_naghd_parfrmpardakht.RootTable.Columns["t9"].Caption = globalvarable.onvan9;
                 dg_naghd_parfrmpardakht.RootTable.Columns["t9"].Visible = true;


                 if (globalvarable.ctype9 == 1)
                 {
                     dg_naghd_parfrmpardakht.RootTable.Columns["t9"].FormatMode = FormatMode.UseIfAvaliable;
                     dg_naghd_parfrmpardakht.RootTable.Columns["t9"].FormatString = "{0:n0}";
                     dg_naghd_parfrmpardakht.RootTable.Columns["t9"].TotalFormatString = "{0:n0}";
                     dg_naghd_parfrmpardakht.RootTable.Columns["t9"].TotalFormatMode = FormatMode.UseIfAvaliable;
                     dg_naghd_parfrmpardakht.RootTable.Columns["t9"].AggregateFunction = AggregateFunction.Sum;
                 }
			 }
			 if (globalvarable.cf10 > 0)
             {
                 dg_naghd_parfrmpardakht.RootTable.Columns["t10"].Caption = globalvarable.onvan10;
                 dg_naghd_parfrmpardakht.RootTable.Columns["t10"].Visible = true;

                 if (globalvarable.ctype10 == 1)
                 {
                     dg_naghd_parfrmpardakht.RootTable.Columns["t10"].FormatMode = FormatMode.UseIfAvaliable;
                     dg_naghd_parfrmpardakht.RootTable.Columns["t10"].FormatString = "{0:n0}";
                     dg_naghd_parfrmpardakht.RootTable.Columns["t10"].TotalFormatString = "{0:n0}";
                     dg_naghd_parfrmpardakht.RootTable.Columns["t10"].TotalFormatMode = FormatMode.UseIfAvaliable;
                     dg_naghd_parfrmpardakht.RootTable.Columns["t10"].AggregateFunction = AggregateFunction.Sum;
                 }
			 }
			 if (globalvarable.cf11 > 0)
             {
                 dg_naghd_parfrmpardakht.RootTable.Columns["t11"].Caption = globalvarable.onvan11;
                 dg_naghd_parfrmpardakht.RootTable.Columns["t11"].Visible = true;

                 if (globalvarable.ctype11 == 1)
                 {
                     dg_naghd_parfrmpardakht.RootTable.Columns["t11"].FormatMode = FormatMode.UseIfAvaliable;
                     dg_naghd_parfrmpardakht.RootTable.Columns["t11"].FormatString = "{0:n0}";
                     dg_naghd_parfrmpardakht.RootTable.Columns["t11"].TotalFormatString = "{0:n0}";
                     dg_naghd_parfrmpardakht.RootTable.Columns["t11"].TotalFormatMode = FormatMode.UseIfAvaliable;
                     dg_naghd_parfrmpardakht.RootTable.Columns["t11"].AggregateFunction = AggregateFunction.Sum;
                 }
			 }
			 if (globalvarable.cf12 > 0)
             {
                 dg_naghd_parfrmpardakht.RootTable.Columns["t12"].Caption = globalvarable.onvan12;
                 dg_naghd_parfrmpardakht.RootTable.Columns["t12"].Visible = true;


                 if (globalvarable.ctype12 == 1)
                 {
                     dg_naghd_parfrmpardakht.RootTable.Columns["t12"].FormatMode = FormatMode.UseIfAvaliable;
                     dg_naghd_parfrmpardakht.RootTable.Columns["t12"].FormatString = "{0:n0}";
                     dg_naghd_parfrmpardakht.RootTable.Columns["t12"].TotalFormatString = "{0:n0}";
                     dg_naghd_parfrmpardakht.RootTable.Columns["t12"].TotalFormatMode = FormatMode.UseIfAvaliable;
                     dg_naghd_parfrmpardakht.RootTable.Columns["t12"].AggregateFunction = AggregateFunction.Sum;
                 }
			 }
			 if (globalvarable.cf13 > 0)
             {
                 dg_naghd_parfrmpardakht.RootTable.Columns["t13"].Caption = globalvarable.onvan13;
                 dg_naghd_parfrmpardakht.RootTable.Columns["t13"].Visible = true;


                 if (globalvarable.ctype13 == 1)
                 {
                     dg_naghd_parfrmpardakht.RootTable.Columns["t13"].FormatMode = FormatMode.UseIfAvaliable;
                     dg_naghd_parfrmpardakht.RootTable.Columns["t13"].FormatString = "{0:n0}";
                     dg_naghd_parfrmpardakht.RootTable.Columns["t13"].TotalFormatString = "{0:n0}";
                     dg_naghd_parfrmpardakht.RootTable.Columns["t13"].TotalFormatMode = FormatMode.UseIfAvaliable;
                     dg_naghd_parfrmpardakht.RootTable.Columns["t13"].AggregateFunction = AggregateFunction.Sum;
                 }
			 }
			 if (globalvarable.cf14 > 0)
             {
                 dg_naghd_parfrmpardakht.RootTable.Columns["t14"].Caption = globalvarable.onvan14;
                 dg_naghd_parfrmpardakht.RootTable.Columns["t14"].Visible = true;

                 if (globalvarable.ctype14 == 1)
                 {
                     dg_naghd_parfrmpardakht.RootTable.Columns["t14"].FormatMode = FormatMode.UseIfAvaliable;
                     dg_naghd_parfrmpardakht.RootTable.Columns["t14"].FormatString = "{0:n0}";
                     dg_naghd_parfrmpardakht.RootTable.Columns["t14"].TotalFormatString = "{0:n0}";
                     dg_naghd_parfrmpardakht.RootTable.Columns["t14"].TotalFormatMode = FormatMode.UseIfAvaliable;
                     dg_naghd_parfrmpardakht.RootTable.Columns["t14"].AggregateFunction = AggregateFunction.Sum;
                 }
			 }
			 if (globalvarable.cf15 > 0)
             {
                 dg_naghd_parfrmpardakht.RootTable.Columns["t15"].Caption = globalvarable.onvan15;
                 dg_naghd_parfrmpardakht.RootTable.Columns["t15"].Visible = true;

                 if (globalvarable.ctype15 == 1)
                 {
                     dg_naghd_parfrmpardakht.RootTable.Columns["t15"].FormatMode = FormatMode.UseIfAvaliable;
                     dg_naghd_parfrmpardakht.RootTable.Columns["t15"].FormatString = "{0:n0}";
                     dg_naghd_parfrmpardakht.RootTable.Columns["t15"].TotalFormatString = "{0:n0}";
                     dg_naghd_parfrmpardakht.RootTable.Columns["t15"].TotalFormatMode = FormatMode.UseIfAvaliable;
                     dg_naghd_parfrmpardakht.RootTable.Columns["t15"].AggregateFunction = AggregateFunction.Sum;
                 }
			 }
			 if (globalvarable.cf16 > 0)
             {
                 dg_naghd_parfrmpardakht.RootTable.Columns["t16"].Caption = globalvarable.onvan16;
                 dg_naghd_parfrmpardakht.RootTable.Columns["t16"].Visible = true;

                 if (globalvarable.ctype16 == 1)
                 {
                     dg_naghd_parfrmpardakht.RootTable.Columns["t16"].FormatMode = FormatMode.UseIfAvaliable;
                     dg_naghd_parfrmpardakht.RootTable.Columns["t16"].FormatString = "{0:n0}";
                     dg_naghd_parfrmpardakht.RootTable.Columns["t16"].TotalFormatString = "{0:n0}";
                     dg_naghd_parfrmpardakht.RootTable.Columns["t16"].TotalFormatMode = FormatMode.UseIfAvaliable;
                     dg_naghd_parfrmpardakht.RootTable.Columns["t16"].AggregateFunction = AggregateFunction.Sum;
                 }
			 }
			 if (globalvarable.cf17 > 0)
             {
                 dg_naghd_parfrmpardakht.RootTable.Columns["t17"].Caption = globalvarable.onvan17;
                 dg_naghd_parfrmpardakht.RootTable.Columns["t17"].Visible = true;

                 if (globalvarable.ctype17 == 1)
                 {
                     dg_naghd_parfrmpardakht.RootTable.Columns["t17"].FormatMode = FormatMode.UseIfAvaliable;
                     dg_naghd_parfrmpardakht.RootTable.Columns["t17"].FormatString = "{0:n0}";
                     dg_naghd_parfrmpardakht.RootTable.Columns["t17"].TotalFormatString = "{0:n0}";
                     dg_naghd_parfrmpardakht.RootTable.Columns["t17"].TotalFormatMode = FormatMode.UseIfAvaliable;
                     dg_naghd_parfrmpardakht.RootTable.Columns["t17"].AggregateFunction = AggregateFunction.Sum;
                 }
			 }
			 if (globalvarable.cf18 > 0)
             {
                 dg_naghd_parfrmpardakht.RootTable.Columns["t18"].Caption = globalvarable.onvan18;
                 dg_naghd_parfrmpardakht.RootTable.Columns["t18"].Visible = true;

                 if (globalvarable.ctype18 == 1)
                 {
                     dg_naghd_parfrmpardakht.RootTable.Columns["t18"].FormatMode = FormatMode.UseIfAvaliable;
                     dg_naghd_parfrmpardakht.RootTable.Columns["t18"].FormatString = "{0:n0}";
                     dg_naghd_parfrmpardakht.RootTable.Columns["t18"].TotalFormatString = "{0:n0}";
                     dg_naghd_parfrmpardakht.RootTable.Columns["t18"].TotalFormatMode = FormatMode.UseIfAvaliable;
                     dg_naghd_parfrmpardakht.RootTable.Columns["t18"].AggregateFunction = AggregateFunction.Sum;
                 }
			 }

			 if (globalvarable.cf19 > 0)
             {
                 dg_naghd_parfrmpardakht.RootTable.Columns["t19"].Caption = globalvarable.onvan19;
                 dg_naghd_parfrmpardakht.RootTable.Columns["t19"].Visible = true;

                 if (globalvarable.ctype19 == 1)
                 {
                     dg_naghd_parfrmpardakht.RootTable.Columns["t19"].FormatMode = FormatMode.UseIfAvaliable;
                     dg_naghd_parfrmpardakht.RootTable.Columns["t19"].FormatString = "{0:n0}";
                     dg_naghd_parfrmpardakht.RootTable.Columns["t19"].TotalFormatString = "{0:n0}";
                     dg_naghd_parfrmpardakht.RootTable.Columns["t19"].TotalFormatMode = FormatMode.UseIfAvaliable;
                     dg_naghd_parfrmpardakht.RootTable.Columns["t19"].AggregateFunction = AggregateFunction.Sum;
                 }
			 }
			 // Last of the twenty blocks. A twenty-first column would need its own block and its
			 // own globalvarable fields.
			 if (globalvarable.cf20 > 0)
             {
                 dg_naghd_parfrmpardakht.RootTable.Columns["t20"].Caption = globalvarable.onvan20;
                 dg_naghd_parfrmpardakht.RootTable.Columns["t20"].Visible = true;

                 if (globalvarable.ctype20 == 1)
                 {
                     dg_naghd_parfrmpardakht.RootTable.Columns["t20"].FormatMode = FormatMode.UseIfAvaliable;
                     dg_naghd_parfrmpardakht.RootTable.Columns["t20"].FormatString = "{0:n0}";
                     dg_naghd_parfrmpardakht.RootTable.Columns["t20"].TotalFormatString = "{0:n0}";
                     dg_naghd_parfrmpardakht.RootTable.Columns["t20"].TotalFormatMode = FormatMode.UseIfAvaliable;
                     dg_naghd_parfrmpardakht.RootTable.Columns["t20"].AggregateFunction = AggregateFunction.Sum;
                 }
			 }

						
		}

		private void bt_exit_Click(object sender, EventArgs e)
		{
			Close();
		}

        

		/// <summary>
		/// Enter is suppressed and moves focus to the grid, which fires tb_date_Leave and so loads
		/// the data without a separate button.
		/// </summary>
		private void tb_date_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				e.SuppressKeyPress = true;
				dg_naghd_parfrmpardakht.Focus();
			}
		}
        		
		private void dg_naghd_par_CellValueChanged(object sender, ColumnActionEventArgs e)
		{
			
		}

		
		/// <summary>
		/// Builds the report bazpardakht_forosh.mrt from the grid's current rows. The two title
		/// texts come from the first row of RptClass.Get_title and stay empty if it returns no
		/// rows. The file's existence is checked before loading, so a missing report stops with a
		/// message. Any later exception shows the printer-settings message and is logged.
		/// </summary>
		private void bt_printmojadad_Click(object sender, EventArgs e)
		{
		    try
		    {
		        RptClass d = new RptClass();
		        DataTable dt1 = d.Get_title();
		        string title1 = "";
		        string title2 = "";
		        if (dt1.Rows.Count > 0)
		        {
		            title1 = dt1.Rows[0]["title1"].ToString();
		            title2 = dt1.Rows[0]["title2"].ToString();
		        }


		        if (objstimal.isReportExists("bazpardakht_forosh.mrt") == false)
		        {
		            MessageBox.Show("در مسیر موجود نیست bazpardakht_forosh.mrt فایل" + "\n" + "!!!!توقف عملیات چاپ",
		                "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1,
		                MessageBoxOptions.RightAlign);
		            return;
		        }
		        string reppath = main.getStimulReportsPath() + "bazpardakht_forosh.mrt";
		        StiReport rep = new StiReport();

		        rep.Load(reppath);

		        // Printer options are applied to the report before its first compile.
		        printer_Option.Set_Stimuls_printer_Option1(rep);

		        rep.Compile();

		        // Text components are matched by name. A report without one of these names simply
		        // keeps its own text for it.
		        foreach (StiComponent cm in rep.GetComponents())
		        {
		            if (cm.Name == "txt_title1") ((StiText) cm).Text = title1;
		            if (cm.Name == "txt_title2") ((StiText) cm).Text = title2;
		            if (cm.Name == "txt_dat_now") ((StiText) cm).Text = mainclass.ToShamsiDate(DateTime.Now);
		            if (cm.Name == "txt_dat") ((StiText) cm).Text = tb_date.Text;
		        }


		        DataTable dt = new DataTable();

		        // main.get_data_with_sort takes its rows from the grid, not from the last DataSet.
		        dt = main.get_data_with_sort(dg_naghd_parfrmpardakht);
		        rep.RegData(dt);

		        // The report is compiled again after the data is registered and before it is
		        // rendered without a progress window.
		        rep.Compile();
		        rep.Render(false);

		        // The Shift path resets the flag before showing the dialog, so the next print goes
		        // back to direct printing unless Shift is pressed again.
		        if (shiftstate == true)
		        {
		            shiftstate = false;


		            frm_PrintDialog frm = new frm_PrintDialog(rep);
		            myclass.s.showf(frm);
		        }
		        else
		        {
		            // Direct printing happens only when printer_Option.IPC returns a positive
		            // value. Otherwise the rendered report is dropped without output.
		            if (printer_Option.IPC() > 0)
		            {
		                rep.PrinterSettings.ShowDialog = false;
		                rep.Print();
		            }
		        }
		    }
		    catch (Exception ex)
		    {
		        MessageBox.Show(" پرينتر و يا تنظيمات مربوط به آن را بررسي نماييد", "صبا",
		            MessageBoxButtons.OK, MessageBoxIcon.Error,
		            MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
		        run_sp.set_exception_log(Name, "no_sp,bt_chap_Click()", extention.setlenformsg(ex.Message), "");
		    }
		}

		/// <summary>
		/// Only key presses while the button has focus set the flag. A mouse click never sets it,
		/// and nothing here clears it except a print.
		/// </summary>
		private void bt_printmojadad_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.Shift)
			{
				shiftstate = true;
			}
		}

		/// <summary>
		/// Runs dbo.refresh_tasvie and then reloads with the current t1 date. CalculateSum is not
		/// called on this path, so tb_sum keeps the procedure's s value.
		/// </summary>
		private void btn_allfactors_Click(object sender, EventArgs e)
		{
            mainclass.runsql(@"exec dbo.refresh_tasvie");
            fill_dgnaghd(1);
            MessageBox.Show("بروز رسانی شد");
		}

		/// <summary>
		/// A right click opens the settings form for this grid without a modal dialog, so the grid
		/// stays usable while it is open.
		/// </summary>
		private void dg_naghd_par_MouseClick(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Right)
			{
				frmgridxsetting f = new frmgridxsetting(dg_naghd_parfrmpardakht);
				f.Show();
			}
		}

		/// <summary>
		/// FormClosing saves the form settings before FormClosed calls myclass.s.frm_close.
		/// </summary>
		private void frmpardakht_FormClosed(object sender, FormClosedEventArgs e)
		{
			myclass.s.frm_close(this);
		}

		private void tb_date_Enter(object sender, EventArgs e)
		{
			myclass.s.enter(sender);

			myclass.s.tb_date(tb_date);			
		}

		/// <summary>
		/// Escape closes the form here. It also reaches bt_exit, because bt_exit is the form's
		/// CancelButton.
		/// </summary>
		private void frmpardakht_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Escape) Close();
		}

		/// <summary>
		/// Pause clears the grid's sort order through myclass.s.remove_gridex_sorts. This also
		/// changes the row order that printing reads through get_data_with_sort.
		/// </summary>
		private void dg_naghd_parfrmpardakht_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Pause) myclass.s.remove_gridex_sorts(dg_naghd_parfrmpardakht);
		}

		/// <summary>
		/// Exports the grid as it is currently shown through the shared helper.
		/// </summary>
		private void btn_send_Click(object sender, EventArgs e)
		{
			myclass.s.sendToExcell(dg_naghd_parfrmpardakht);
		}

		private void frmpardakht_FormClosing(object sender, FormClosingEventArgs e)
		{
			myclass.s.save_form_setting(this);
		}

		private void tb_date_TextChanged(object sender, EventArgs e)
		{

		}

		private void dg_naghd_parfrmpardakht_FormattingRow(object sender, RowLoadEventArgs e)
		{
			
		}

		/// <summary>
		/// Keeps tb_sum in step with the grid after a filter, so the total follows the rows the
		/// grid reports after filtering.
		/// </summary>
		private void dg_naghd_parfrmpardakht_FilterApplied(object sender, EventArgs e)
		{
            CalculateSum();
		}

        /// <summary>
        /// tb_sum and t1 only call the shared enter and leave hooks. They trigger no data loading.
        /// </summary>
        private void tb_sum_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void t1_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void tb_sum_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void t1_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        /// <summary>
        /// Opens help for this form through helpsaba, passing the form itself.
        /// </summary>
        private void btn_help_Click(object sender, EventArgs e)
        {
            helpsaba.show(this);
        }

		/// <summary>
		/// Called on every resize of the form.
		/// </summary>
		private void frmpardakht_Resize(object sender, EventArgs e)
		{
			ResumeLayout();
		}

		private void uiButton1_Click(object sender, EventArgs e)
		{
			SqlConnection con = new SqlConnection(mainclass.ConString());
			SqlCommand cmd = new SqlCommand();
			cmd.Connection = con;
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandTimeout = 15000;
			cmd.CommandText = "send_sms_sp";
			try
			{
				con.Open();

				GridEXRow[] rows = dg_naghd_parfrmpardakht.GetCheckedRows();

				// checked makes the counter throw rather than wrap.
				for (int i = 0; i < rows.Length; i = checked(i + 1))
				{
					GridEXRow row = rows[i];
					// A null or non-integer numfact throws here. The loop stops, and rows already
					// sent are not undone, because there is no transaction.
					int numfact = Convert.ToInt32(row.Cells["numfact"].Value.ToString());

					cmd.Parameters.AddWithValue("@st", 2);
					cmd.Parameters.AddWithValue("@idtot", numfact);

					// Each row is sent in its own ExecuteNonQuery call.
					cmd.ExecuteNonQuery();

					// Without this Clear, the next row would add @st and @idtot a second time to
					// the same command.
					cmd.Parameters.Clear();
				}
			}
			catch (SqlException ex)
			{
				MessageBox.Show(ex.Message);
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
			finally
			{
				con.Close();
			}
		}

		/// <summary>
		/// Disposes the designer container, when there is one, and then the base form.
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
		/// Designer setup. tb_date takes at most 10 characters. t1 is hidden. tb_sum is read-only,
		/// with Int64 as its value type. The grid filters automatically, which fires FilterApplied,
		/// and shows a fixed total row at the bottom. Every event handler in this class is wired
		/// here, including the form's Load, KeyDown, Resize, FormClosing and FormClosed handlers.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmpardakht));
			Janus.Windows.GridEX.GridEXLayout dg_naghd_parfrmpardakht_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
			this.label1 = new System.Windows.Forms.Label();
			this.tb_date = new System.Windows.Forms.TextBox();
			this.bt_printmojadad = new Janus.Windows.EditControls.UIButton();
			this.bt_exit = new Janus.Windows.EditControls.UIButton();
			this.t1 = new System.Windows.Forms.TextBox();
			this.tb_sum = new Janus.Windows.GridEX.EditControls.NumericEditBox();
			this.label2 = new System.Windows.Forms.Label();
			this.btn_allfactors = new Janus.Windows.EditControls.UIButton();
			this.panel1 = new Janus.Windows.EditControls.UIGroupBox();
			this.panel2 = new Janus.Windows.EditControls.UIGroupBox();
			this.btn_send = new Janus.Windows.EditControls.UIButton();
			this.dg_naghd_parfrmpardakht = new Janus.Windows.GridEX.GridEX();
			this.btn_help = new Janus.Windows.EditControls.UIButton();
			this.uiButton1 = new Janus.Windows.EditControls.UIButton();
			((System.ComponentModel.ISupportInitialize)(this.panel1)).BeginInit();
			this.panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.panel2)).BeginInit();
			this.panel2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dg_naghd_parfrmpardakht)).BeginInit();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(718, 12);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(35, 13);
			this.label1.TabIndex = 0;
			this.label1.Text = "تاریخ :";
			// 
			// tb_date
			// 
			this.tb_date.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.tb_date.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.tb_date.Location = new System.Drawing.Point(587, 8);
			this.tb_date.MaxLength = 10;
			this.tb_date.Name = "tb_date";
			this.tb_date.Size = new System.Drawing.Size(126, 21);
			this.tb_date.TabIndex = 0;
			this.tb_date.Tag = "label1,se";
			this.tb_date.TextChanged += new System.EventHandler(this.tb_date_TextChanged);
			this.tb_date.Enter += new System.EventHandler(this.tb_date_Enter);
			this.tb_date.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_date_KeyDown);
			this.tb_date.Leave += new System.EventHandler(this.tb_date_Leave);
			// 
			// bt_printmojadad
			// 
			this.bt_printmojadad.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
			this.bt_printmojadad.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
			this.bt_printmojadad.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
			this.bt_printmojadad.Location = new System.Drawing.Point(725, 508);
			this.bt_printmojadad.Name = "bt_printmojadad";
			this.bt_printmojadad.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
			this.bt_printmojadad.Office2007CustomColor = System.Drawing.Color.SteelBlue;
			this.bt_printmojadad.ShowFocusRectangle = false;
			this.bt_printmojadad.Size = new System.Drawing.Size(60, 60);
			this.bt_printmojadad.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
			this.bt_printmojadad.TabIndex = 3;
			this.bt_printmojadad.Tag = "pr";
			this.bt_printmojadad.Text = "چاپ ";
			this.bt_printmojadad.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
			this.bt_printmojadad.Click += new System.EventHandler(this.bt_printmojadad_Click);
			this.bt_printmojadad.KeyDown += new System.Windows.Forms.KeyEventHandler(this.bt_printmojadad_KeyDown);
			// 
			// bt_exit
			// 
			this.bt_exit.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
			this.bt_exit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.bt_exit.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
			this.bt_exit.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
			this.bt_exit.Location = new System.Drawing.Point(440, 508);
			this.bt_exit.Name = "bt_exit";
			this.bt_exit.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
			this.bt_exit.Office2007CustomColor = System.Drawing.Color.SteelBlue;
			this.bt_exit.ShowFocusRectangle = false;
			this.bt_exit.Size = new System.Drawing.Size(60, 60);
			this.bt_exit.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
			this.bt_exit.TabIndex = 7;
			this.bt_exit.Tag = "ex";
			this.bt_exit.Text = "خروج";
			this.bt_exit.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
			this.bt_exit.Click += new System.EventHandler(this.bt_exit_Click);
			// 
			// t1
			// 
			this.t1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.t1.Location = new System.Drawing.Point(196, 540);
			this.t1.Name = "t1";
			this.t1.Size = new System.Drawing.Size(32, 21);
			this.t1.TabIndex = 22;
			this.t1.Visible = false;
			this.t1.Enter += new System.EventHandler(this.t1_Enter);
			this.t1.Leave += new System.EventHandler(this.t1_Leave);
			// 
			// tb_sum
			// 
			this.tb_sum.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.tb_sum.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
			this.tb_sum.Location = new System.Drawing.Point(522, 5);
			this.tb_sum.Name = "tb_sum";
			this.tb_sum.ReadOnly = true;
			this.tb_sum.Size = new System.Drawing.Size(183, 21);
			this.tb_sum.TabIndex = 0;
			this.tb_sum.Tag = "label2,ou";
			this.tb_sum.Text = "0";
			this.tb_sum.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
			this.tb_sum.Value = 0L;
			this.tb_sum.ValueType = Janus.Windows.GridEX.NumericEditValueType.Int64;
			this.tb_sum.Enter += new System.EventHandler(this.tb_sum_Enter);
			this.tb_sum.Leave += new System.EventHandler(this.tb_sum_Leave);
			// 
			// label2
			// 
			this.label2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(709, 8);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(80, 13);
			this.label2.TabIndex = 25;
			this.label2.Text = "جمع مبلغ مانده:";
			// 
			// btn_allfactors
			// 
			this.btn_allfactors.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
			this.btn_allfactors.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
			this.btn_allfactors.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
			this.btn_allfactors.Location = new System.Drawing.Point(587, 508);
			this.btn_allfactors.Name = "btn_allfactors";
			this.btn_allfactors.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
			this.btn_allfactors.Office2007CustomColor = System.Drawing.Color.SteelBlue;
			this.btn_allfactors.ShowFocusRectangle = false;
			this.btn_allfactors.Size = new System.Drawing.Size(78, 60);
			this.btn_allfactors.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
			this.btn_allfactors.TabIndex = 5;
			this.btn_allfactors.Text = "بروز رسانی";
			this.btn_allfactors.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
			this.btn_allfactors.Click += new System.EventHandler(this.btn_allfactors_Click);
			// 
			// panel1
			// 
			this.panel1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.panel1.Controls.Add(this.tb_date);
			this.panel1.Controls.Add(this.label1);
			this.panel1.Location = new System.Drawing.Point(12, 5);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(773, 32);
			this.panel1.TabIndex = 0;
			// 
			// panel2
			// 
			this.panel2.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.panel2.Controls.Add(this.tb_sum);
			this.panel2.Controls.Add(this.label2);
			this.panel2.Location = new System.Drawing.Point(-2, 475);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(797, 27);
			this.panel2.TabIndex = 2;
			// 
			// btn_send
			// 
			this.btn_send.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
			this.btn_send.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
			this.btn_send.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btn_send.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
			this.btn_send.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
			this.btn_send.Location = new System.Drawing.Point(665, 508);
			this.btn_send.Name = "btn_send";
			this.btn_send.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
			this.btn_send.Office2007CustomColor = System.Drawing.Color.SteelBlue;
			this.btn_send.ShowFocusRectangle = false;
			this.btn_send.Size = new System.Drawing.Size(60, 60);
			this.btn_send.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
			this.btn_send.TabIndex = 4;
			this.btn_send.Tag = "sn.ex";
			this.btn_send.Text = "اکسل";
			this.btn_send.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
			this.btn_send.Click += new System.EventHandler(this.btn_send_Click);
			// 
			// dg_naghd_parfrmpardakht
			// 
			this.dg_naghd_parfrmpardakht.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.dg_naghd_parfrmpardakht.BuiltInTextsData = resources.GetString("dg_naghd_parfrmpardakht.BuiltInTextsData");
			dg_naghd_parfrmpardakht_DesignTimeLayout.LayoutString = resources.GetString("dg_naghd_parfrmpardakht_DesignTimeLayout.LayoutString");
			this.dg_naghd_parfrmpardakht.DesignTimeLayout = dg_naghd_parfrmpardakht_DesignTimeLayout;
			this.dg_naghd_parfrmpardakht.FilterMode = Janus.Windows.GridEX.FilterMode.Automatic;
			this.dg_naghd_parfrmpardakht.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
			this.dg_naghd_parfrmpardakht.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
			this.dg_naghd_parfrmpardakht.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
			this.dg_naghd_parfrmpardakht.Font = new System.Drawing.Font("Tahoma", 9.75F);
			this.dg_naghd_parfrmpardakht.GroupMode = Janus.Windows.GridEX.GroupMode.Collapsed;
			this.dg_naghd_parfrmpardakht.GroupTotals = Janus.Windows.GridEX.GroupTotals.Always;
			this.dg_naghd_parfrmpardakht.HideSelection = Janus.Windows.GridEX.HideSelection.HighlightInactive;
			this.dg_naghd_parfrmpardakht.Location = new System.Drawing.Point(1, 40);
			this.dg_naghd_parfrmpardakht.Name = "dg_naghd_parfrmpardakht";
			this.dg_naghd_parfrmpardakht.RecordNavigator = true;
			this.dg_naghd_parfrmpardakht.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
			this.dg_naghd_parfrmpardakht.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
			this.dg_naghd_parfrmpardakht.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
			this.dg_naghd_parfrmpardakht.SelectedInactiveFormatStyle.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
			this.dg_naghd_parfrmpardakht.Size = new System.Drawing.Size(789, 429);
			this.dg_naghd_parfrmpardakht.TabIndex = 1;
			this.dg_naghd_parfrmpardakht.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.ControlNavigation;
			this.dg_naghd_parfrmpardakht.TotalRow = Janus.Windows.GridEX.InheritableBoolean.True;
			this.dg_naghd_parfrmpardakht.TotalRowPosition = Janus.Windows.GridEX.TotalRowPosition.BottomFixed;
			this.dg_naghd_parfrmpardakht.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
			this.dg_naghd_parfrmpardakht.CellValueChanged += new Janus.Windows.GridEX.ColumnActionEventHandler(this.dg_naghd_par_CellValueChanged);
			this.dg_naghd_parfrmpardakht.FormattingRow += new Janus.Windows.GridEX.RowLoadEventHandler(this.dg_naghd_parfrmpardakht_FormattingRow);
			this.dg_naghd_parfrmpardakht.FilterApplied += new System.EventHandler(this.dg_naghd_parfrmpardakht_FilterApplied);
			this.dg_naghd_parfrmpardakht.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_naghd_parfrmpardakht_KeyDown);
			this.dg_naghd_parfrmpardakht.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_naghd_par_MouseClick);
			// 
			// btn_help
			// 
			this.btn_help.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
			this.btn_help.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
			this.btn_help.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btn_help.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
			this.btn_help.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
			this.btn_help.Location = new System.Drawing.Point(1, 508);
			this.btn_help.Name = "btn_help";
			this.btn_help.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
			this.btn_help.Office2007CustomColor = System.Drawing.Color.SteelBlue;
			this.btn_help.ShowFocusRectangle = false;
			this.btn_help.Size = new System.Drawing.Size(60, 60);
			this.btn_help.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
			this.btn_help.TabIndex = 8;
			this.btn_help.Tag = "help";
			this.btn_help.Text = "راهنما";
			this.btn_help.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
			this.btn_help.Click += new System.EventHandler(this.btn_help_Click);
			// 
			// uiButton1
			// 
			this.uiButton1.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
			this.uiButton1.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
			this.uiButton1.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
			this.uiButton1.Location = new System.Drawing.Point(505, 508);
			this.uiButton1.Name = "uiButton1";
			this.uiButton1.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
			this.uiButton1.Office2007CustomColor = System.Drawing.Color.SteelBlue;
			this.uiButton1.ShowFocusRectangle = false;
			this.uiButton1.Size = new System.Drawing.Size(78, 60);
			this.uiButton1.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
			this.uiButton1.TabIndex = 6;
			this.uiButton1.Text = "ارسال اس ام اس";
			this.uiButton1.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
			this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
			// 
			// frmpardakht
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.WhiteSmoke;
			this.CancelButton = this.bt_exit;
			this.ClientSize = new System.Drawing.Size(792, 573);
			this.Controls.Add(this.uiButton1);
			this.Controls.Add(this.btn_help);
			this.Controls.Add(this.btn_send);
			this.Controls.Add(this.panel2);
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.btn_allfactors);
			this.Controls.Add(this.t1);
			this.Controls.Add(this.bt_printmojadad);
			this.Controls.Add(this.bt_exit);
			this.Controls.Add(this.dg_naghd_parfrmpardakht);
			this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmpardakht";
			this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "گزارش سررسید فاکتور فروش";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmpardakht_FormClosing);
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmpardakht_FormClosed);
			this.Load += new System.EventHandler(this.frmpardakht_Load);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmpardakht_KeyDown);
			this.Resize += new System.EventHandler(this.frmpardakht_Resize);
			((System.ComponentModel.ISupportInitialize)(this.panel1)).EndInit();
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.panel2)).EndInit();
			this.panel2.ResumeLayout(false);
			this.panel2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.dg_naghd_parfrmpardakht)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
