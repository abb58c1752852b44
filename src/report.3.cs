/*
 * Builds and shows reports for the report form and checks access when the form loads. Each
 * RunReport method fetches a DataTable from RptClass and hands it to ExecuteStimulReport with
 * this.sharh and a named .mrt template. RunReport1 and RunReport2 first rewrite a database
 * function with a caller-supplied filter, then fetch the data. Errors in the RunReport3 variants
 * and in report_Load go to main.global_exception with a distinct code per method.
 */
using System;
using System.Linq;
using System.Data;
using System.Windows.Forms;
using System.Drawing.Design;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Data.SqlClient;
using System.Net.Sockets;
using System.Xml.XPath;
using System.Xml.Xsl;
using Microsoft.SqlServer.Management.Smo;
using Microsoft.SqlServer.Management.Common;
using PosInterface;
using Janus.Windows.GridEX;
using Janus.Windows.UI.CommandBars;
using Janus.Windows.UI.Dock;
using Janus.Windows.EditControls;
using System.Management;
using CYVELIN.myclass;
using Janus.Data;
using System.Data.Linq;
using Janus.Windows.CalendarCombo;
using ZedGraph;
using Stimulsoft.Report;

namespace CYVELIN
{
	public partial class report : orginal1
	{
		private void RunReport3(int sorttxt, int st)
		{
			try
			{
				// create_sharh runs before the data is fetched, so this.sharh is rebuilt before
				// ExecuteStimulReport uses it.
				this.create_sharh();
				RptClass rptclass = new RptClass();
				DataTable dt1 = rptclass.Get_title();
				DataTable dt2 = rptclass.report3(sorttxt, st);
				this.ExecuteStimulReport(this.sharh, dt2, "report3.mrt");
			}
			catch (Exception e)
			{
				main.global_exception(e, 9868);
			}
		}
		private void RunReport3_3(int sorttxt, int st, DateTime date)
		{
			try
			{
				this.create_sharh();
				RptClass rptclass = new RptClass();
				DataTable dt1 = rptclass.Get_title();
				DataTable dt2 = rptclass.report3_3(sorttxt, st, date);
				this.ExecuteStimulReport(this.sharh, dt2, "report3.mrt");
			}
			catch (Exception e)
			{
				main.global_exception(e, 9869);
			}
		}
		/// <summary>
		/// Passes mabt to report3_2 and renders the result with the same report3.mrt template as
		/// the other two RunReport3 variants.
		/// </summary>
		private void RunReport3_2(int sorttxt, int st, decimal mabt)
		{
			try
			{
				RptClass rptclass = new RptClass();
				DataTable dt1 = rptclass.Get_title();
				DataTable dt2 = rptclass.report3_2(sorttxt, st, mabt);
				this.ExecuteStimulReport(this.sharh, dt2, "report3.mrt");
			}
			catch (Exception e)
			{
				main.global_exception(e, 9870);
			}
		}
		private void RunReport1(string b)
		{
			SqlConnection con = new SqlConnection(mainclass.ConString());
			// Redefines the SQL function report1 so it returns the rows of fn_chk() matching b.
			// The text of b is appended verbatim after WHERE, so it must be a complete SQL
			// predicate. ALTER needs the function to exist already.
			SqlCommand cmd = new SqlCommand("alter FUNCTION report1() RETURNS Table AS " + "RETURN select * from fn_chk() where " + b, con);
			// There is no try block here, so any database exception reaches the caller instead of
			// main.global_exception.
			cmd.Connection.Open();
			cmd.ExecuteNonQuery();
			cmd.Connection.Close();
			RptClass rptclass = new RptClass();
			DataTable dtt = rptclass.Get_title();
			DataTable dt1 = rptclass.report1();
			this.create_sharh();
			this.ExecuteStimulReport(this.sharh, dt1, "report1.mrt");
		}
		private void RunReport2(string b)
		{
			SqlConnection con = new SqlConnection(mainclass.ConString());
			// Same sequence as RunReport1, but it targets the function report2 and renders with
			// report2.mrt.
			SqlCommand cmd = new SqlCommand("ALTER FUNCTION report2() RETURNS Table AS " + "RETURN select * from fn_chk() where  " + b, con);
			cmd.Connection.Open();
			cmd.ExecuteNonQuery();
			cmd.Connection.Close();
			RptClass rptclass = new RptClass();
			DataTable dtt = rptclass.Get_title();
			DataTable dt1 = rptclass.report2();
			this.create_sharh();
			this.ExecuteStimulReport(this.sharh, dt1, "report2.mrt");
		}
		private void report_Load(object sender, EventArgs e)
		{
			try
			{
				int window1 = 12;
				// Window id 12 is checked with mainclass.cup. If that returns false, a message is
				// shown and the form closes without frm_load running.
				if (!mainclass.cup(window1))
				{
					MessageBox.Show("\u0634\u0645\u0627 \u0645\u062c\u0648\u0632 \u0648\u0631\u0648\u062f \u0628\u0647 \u0627\u064a\u0646 \u0642\u0633\u0645\u062a \u0631\u0627 \u0646\u062f\u0627\u0631\u064a\u062f", "\u0646\u0631\u0645 \u0627\u0641\u0632\u0627\u0631 \u062d\u0633\u0627\u0628\u062f\u0627\u0631\u064a \u0646\u0645\u0648\u0646\u0647", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
					this.Close();
				}
				else
				{
					CYVELIN.myclass.s.frm_load(this);
				}
			}
			catch (Exception ex)
			{
				main.global_exception(ex, 9873);
			}
		}
	}
}
