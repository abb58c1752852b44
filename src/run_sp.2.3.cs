/*
 * Wraps SQL Server stored procedures for the accounting data, one static method per procedure,
 * plus two helpers that pass a removed radif index and a row count on for renumbering. Most
 * methods follow the same path: take a connection, build a command with
 * CommandType.StoredProcedure, bind arguments by name with AddWithValue, execute it, and return
 * true or a value read from the first result row. A SqlException is shown to the user in a
 * right-aligned message box and then logged through set_exception_log. Any other exception is only
 * logged, with "no_sp," in front of the method name. The connection is closed in finally on every
 * path, and the caller learns of a failure only from the false, 0 or -1 returned afterwards.
 */
namespace CYVELIN
{
	using System;
	using System.Data;
	using System.Data.SqlClient;
	using System.Linq;
	using System.Windows.Forms;

	internal partial class run_sp
	{
		public static bool run_sp_add_to_haval(
			string shtmp, 
			double mab, 
			System.DateTime nowdate, 
			double idcast, 
			string sharh, 
			string bank, 
			string numfacto, 
			double totid, 
			long stut, 
			long idbank)
		{
			// Some methods take a ready-made connection from mainclass.ConnectionString(), others
			// build one from the string in mainclass.ConString(). In both cases the method opens
			// the connection itself and closes it in finally.
			SqlConnection cn = mainclass.ConnectionString();
			try
			{
				cn.Open();
				SqlCommand cmd = new SqlCommand("add_to_haval", cn);
				cmd.CommandType = CommandType.StoredProcedure;
				// AddWithValue infers each SQL type from the CLR type of the argument: double
				// binds as float, long as bigint, string as nvarchar, and DateTime as datetime.
				cmd.Parameters.AddWithValue("@sh", shtmp);
				cmd.Parameters.AddWithValue("@mab", mab);
				cmd.Parameters.AddWithValue("@nowdate", nowdate);
				cmd.Parameters.AddWithValue("@idcast", idcast);
				cmd.Parameters.AddWithValue("@sharh", sharh);
				cmd.Parameters.AddWithValue("@bank", bank);
				cmd.Parameters.AddWithValue("@numfacto", numfacto);
				cmd.Parameters.AddWithValue("@totid", totid);
				cmd.Parameters.AddWithValue("@stut", stut);
				cmd.Parameters.AddWithValue("@idbank", idbank);
				cmd.ExecuteNonQuery();
				// The finally block still runs after this return, so the connection is closed on
				// success as well.
				return true;
			}
			catch (SqlException ex)
			{
				// Only database errors reach the user. The text passes through
				// extention.setlenformsg both for display and for the log.
				MessageBox.Show(
					extention.setlenformsg(ex.Message), 
					"نرم افزار حسابداري نمونه", 
					MessageBoxButtons.OK, 
					MessageBoxIcon.Hand, 
					MessageBoxDefaultButton.Button1, 
					MessageBoxOptions.RightAlign);
				// The last log argument is "0" for database errors and empty for other exceptions,
				// here and in the methods below. set_radif1 is the only exception and records "4".
				run_sp.set_exception_log("run_sp(class)", "add_to_haval", extention.setlenformsg(ex.Message), "0");
			}
			catch (Exception ex2)
			{
				// Any other exception is logged without a message box, so the caller sees only
				// false. One example in later methods is a null string reaching Trim.
				run_sp.set_exception_log("run_sp(class)", "no_sp,run_sp_add_to_haval()", extention.setlenformsg(ex2.Message), "");
			}
			finally
			{
				cn.Close();
			}
			// Reached only after one of the catch blocks has handled an exception.
			return false;
		}

		/// <summary>
		/// Posts one row through add_to_banksanad with the thirteen arguments, returning true on
		/// completion and false after any caught exception.
		/// </summary>
		public static bool run_sp_add_to_banksanad(
			int idbank, 
			double bed, 
			double bas, 
			double mand, 
			string sharh, 
			string typetmp, 
			System.DateTime dat, 
			string yad, 
			string sh, 
			string numfacto, 
			long idcuruser, 
			string curusernam, 
			double idchk)
		{
			SqlConnection cn = mainclass.ConnectionString();
			try
			{
				cn.Open();
				SqlCommand cmd = new SqlCommand("add_to_banksanad", cn);
				cmd.CommandType = CommandType.StoredProcedure;
				cmd.Parameters.AddWithValue("@idbank", idbank);
				cmd.Parameters.AddWithValue("@bed", bed);
				cmd.Parameters.AddWithValue("@bas", bas);
				cmd.Parameters.AddWithValue("@mand", mand);
				cmd.Parameters.AddWithValue("@sharh", sharh);
				cmd.Parameters.AddWithValue("@typetmp", typetmp);
				// The date goes in as ToShortDateString() text, formatted by the current culture,
				// so the procedure receives a string rather than the typed datetime that
				// run_sp_add_to_haval sends.
				cmd.Parameters.AddWithValue("@dat", dat.ToShortDateString());
				cmd.Parameters.AddWithValue("@yad", yad);
				cmd.Parameters.AddWithValue("@sh", sh);
				cmd.Parameters.AddWithValue("@numfacto", numfacto);
				cmd.Parameters.AddWithValue("@idcuruser", idcuruser);
				cmd.Parameters.AddWithValue("@curusernam", curusernam);
				cmd.Parameters.AddWithValue("@idchk", idchk);
				cmd.ExecuteNonQuery();
				return true;
			}
			catch (SqlException ex)
			{
				MessageBox.Show(
					extention.setlenformsg(ex.Message), 
					"نرم افزار حسابداري نمونه", 
					MessageBoxButtons.OK, 
					MessageBoxIcon.Hand, 
					MessageBoxDefaultButton.Button1, 
					MessageBoxOptions.RightAlign);
				run_sp.set_exception_log("run_sp(class)", "add_to_banksanad", extention.setlenformsg(ex.Message), "0");
			}
			catch (Exception ex2)
			{
				run_sp.set_exception_log("run_sp(class)", "no_sp,run_sp_add_to_banksanad()", extention.setlenformsg(ex2.Message), "");
			}
			finally
			{
				cn.Close();
			}
			return false;
		}

		/// <summary>
		/// Runs edit_stut_cast with a customer id and a status value, using its own connection
		/// built from mainclass.ConString().
		/// </summary>
		public static bool run_sp_edit_stut_cast(int idcast, long st)
		{
			SqlConnection cn = new SqlConnection(mainclass.ConString());
			try
			{
				cn.Open();
				SqlCommand cmd = cn.CreateCommand();
				cmd.CommandText = "edit_stut_cast";
				// CommandTimeout is in seconds, so 15000 allows about 250 minutes, compared with
				// the SqlCommand default of 30 seconds used by the methods that leave it unset.
				cmd.CommandTimeout = 15000;
				cmd.CommandType = CommandType.StoredProcedure;
				cmd.Parameters.AddWithValue("@idcast", idcast);
				cmd.Parameters.AddWithValue("@st", st);
				cmd.ExecuteNonQuery();
				return true;
			}
			catch (SqlException ex)
			{
				MessageBox.Show(
					extention.setlenformsg(ex.Message), 
					"نرم افزار حسابداري نمونه", 
					MessageBoxButtons.OK, 
					MessageBoxIcon.Hand, 
					MessageBoxDefaultButton.Button1, 
					MessageBoxOptions.RightAlign);
				run_sp.set_exception_log("run_sp(class)", "edit_stut_cast", extention.setlenformsg(ex.Message), "0");
			}
			catch (Exception ex2)
			{
				run_sp.set_exception_log("run_sp(class)", "no_sp,run_sp_edit_stut_cast()", extention.setlenformsg(ex2.Message), "");
			}
			finally
			{
				cn.Close();
			}
			return false;
		}

		/// <summary>
		/// Runs transtopf with a single int id and reports only success or failure.
		/// </summary>
		public static bool run_sp_transtopf(int idt)
		{
			SqlConnection cn = mainclass.ConnectionString();
			try
			{
				cn.Open();
				SqlCommand cmd = new SqlCommand("transtopf", cn);
				cmd.CommandType = CommandType.StoredProcedure;
				cmd.Parameters.AddWithValue("@idt", idt);
				cmd.ExecuteNonQuery();
				return true;
			}
			catch (SqlException ex)
			{
				MessageBox.Show(
					extention.setlenformsg(ex.Message), 
					"نرم افزار حسابداري نمونه", 
					MessageBoxButtons.OK, 
					MessageBoxIcon.Hand, 
					MessageBoxDefaultButton.Button1, 
					MessageBoxOptions.RightAlign);
				run_sp.set_exception_log("run_sp(class)", "transtopf", extention.setlenformsg(ex.Message), "0");
			}
			catch (Exception ex2)
			{
				run_sp.set_exception_log("run_sp(class)", "no_sp,run_sp_transtopf()", extention.setlenformsg(ex2.Message), "");
			}
			finally
			{
				cn.Close();
			}
			return false;
		}

		/// <summary>
		/// Runs chidcast with idtot as bigint and the two int ids idcastt and idcasts, using the
		/// long timeout.
		/// </summary>
		public static bool run_sp_chidcast(long idtot, int idcastt, int idcasts)
		{
			SqlConnection cn = new SqlConnection(mainclass.ConString());
			try
			{
				cn.Open();
				SqlCommand cmd = cn.CreateCommand();
				cmd.CommandText = "chidcast";
				cmd.CommandTimeout = 15000;
				cmd.CommandType = CommandType.StoredProcedure;
				cmd.Parameters.AddWithValue("@idtot", idtot);
				cmd.Parameters.AddWithValue("@idcastt", idcastt);
				cmd.Parameters.AddWithValue("@idcasts", idcasts);
				cmd.ExecuteNonQuery();
				return true;
			}
			catch (SqlException ex)
			{
				MessageBox.Show(
					extention.setlenformsg(ex.Message), 
					"نرم افزار حسابداري نمونه", 
					MessageBoxButtons.OK, 
					MessageBoxIcon.Hand, 
					MessageBoxDefaultButton.Button1, 
					MessageBoxOptions.RightAlign);
				run_sp.set_exception_log("run_sp(class)", "chidcast", extention.setlenformsg(ex.Message), "0");
			}
			catch (Exception ex2)
			{
				run_sp.set_exception_log("run_sp(class)", "no_sp,run_sp_chidcast()", extention.setlenformsg(ex2.Message), "");
			}
			finally
			{
				cn.Close();
			}
			return false;
		}

		public static bool run_sp_add_sanad_tmp(
			int idkol, 
			double idmoin, 
			double idtafseal, 
			string sharh, 
			long bed, 
			long bas, 
			long typet, 
			string bank, 
			string sh, 
			string shhasab, 
			string dat, 
			long idbank, 
			long idrelat, 
			double id)
		{
			SqlConnection cn = mainclass.ConnectionString();
			try
			{
				cn.Open();
				SqlCommand cmd = new SqlCommand("add_sanad_tmp", cn);
				cmd.CommandType = CommandType.StoredProcedure;
				cmd.Parameters.AddWithValue("@idkol", idkol);
				cmd.Parameters.AddWithValue("@idmoin", idmoin);
				cmd.Parameters.AddWithValue("@idtafseal", idtafseal);
				// Trim strips surrounding whitespace from sharh, sh and shhasab. A null value for
				// any of them throws before the command runs and ends in the general catch.
				cmd.Parameters.AddWithValue("@sharh", sharh.Trim());
				cmd.Parameters.AddWithValue("@bed", bed);
				cmd.Parameters.AddWithValue("@bas", bas);
				cmd.Parameters.AddWithValue("@typet", typet);
				// bank is passed untrimmed here, while run_sp_edit_sanad_tmp and
				// run_sp_add_chsanad_tmp trim it.
				cmd.Parameters.AddWithValue("@bank", bank);
				cmd.Parameters.AddWithValue("@sh", sh.Trim());
				cmd.Parameters.AddWithValue("@shhasab", shhasab.Trim());
				// dat is already a string and is sent exactly as the caller formatted it.
				cmd.Parameters.AddWithValue("@dat", dat);
				cmd.Parameters.AddWithValue("@idbank", idbank);
				cmd.Parameters.AddWithValue("@idrelat", idrelat);
				cmd.Parameters.AddWithValue("@id", id);
				cmd.ExecuteNonQuery();
				return true;
			}
			catch (SqlException ex)
			{
				MessageBox.Show(
					extention.setlenformsg(ex.Message), 
					"نرم افزار حسابداري نمونه", 
					MessageBoxButtons.OK, 
					MessageBoxIcon.Hand, 
					MessageBoxDefaultButton.Button1, 
					MessageBoxOptions.RightAlign);
				run_sp.set_exception_log("run_sp(class)", "add_sanad_tmp", extention.setlenformsg(ex.Message), "0");
			}
			catch (Exception ex2)
			{
				run_sp.set_exception_log("run_sp(class)", "no_sp,run_sp_add_sanad_tmp()", extention.setlenformsg(ex2.Message), "");
			}
			finally
			{
				cn.Close();
			}
			return false;
		}

		/// <summary>
		/// Runs chsanad with idsanad bound as a decimal parameter.
		/// </summary>
		public static bool run_sp_chsanad(decimal idsanad)
		{
			SqlConnection cn = new SqlConnection(mainclass.ConString());
			try
			{
				cn.Open();
				SqlCommand cmd = new SqlCommand("chsanad", cn);
				cmd.CommandType = CommandType.StoredProcedure;
				cmd.Parameters.AddWithValue("@idsanad", idsanad);
				cmd.ExecuteNonQuery();
				return true;
			}
			catch (SqlException ex)
			{
				MessageBox.Show(
					extention.setlenformsg(ex.Message), 
					"نرم افزار حسابداري نمونه", 
					MessageBoxButtons.OK, 
					MessageBoxIcon.Hand, 
					MessageBoxDefaultButton.Button1, 
					MessageBoxOptions.RightAlign);
				run_sp.set_exception_log("run_sp(class)", "chsanad", extention.setlenformsg(ex.Message), "0");
			}
			catch (Exception ex2)
			{
				run_sp.set_exception_log("run_sp(class)", "no_sp,run_sp_chsanad()", extention.setlenformsg(ex2.Message), "");
			}
			finally
			{
				cn.Close();
			}
			return false;
		}

		/// <summary>
		/// Calls the procedure chsanad_tmp, binding idsanad as an nvarchar string rather than a
		/// number.
		/// </summary>
		public static bool run_sp_insert_into_sanadtmp(string idsanad)
		{
			SqlConnection cn = new SqlConnection(mainclass.ConString());
			try
			{
				cn.Open();
				SqlCommand cmd = new SqlCommand("chsanad_tmp", cn);
				cmd.CommandType = CommandType.StoredProcedure;
				cmd.Parameters.AddWithValue("@idsanad", idsanad);
				cmd.ExecuteNonQuery();
				return true;
			}
			catch (SqlException ex)
			{
				MessageBox.Show(
					extention.setlenformsg(ex.Message), 
					"نرم افزار حسابداري نمونه", 
					MessageBoxButtons.OK, 
					MessageBoxIcon.Hand, 
					MessageBoxDefaultButton.Button1, 
					MessageBoxOptions.RightAlign);
				run_sp.set_exception_log("run_sp(class)", "chsanad_tmp", extention.setlenformsg(ex.Message), "0");
			}
			catch (Exception ex2)
			{
				run_sp.set_exception_log("run_sp(class)", "no_sp,run_sp_insert_into_sanadtmp()", extention.setlenformsg(ex2.Message), "");
			}
			finally
			{
				cn.Close();
			}
			return false;
		}

		public static bool run_sp_edit_sanad_tmp(
			int idkol, 
			double idmoin, 
			double idtafseal, 
			string sharh, 
			long bed, 
			long bas, 
			long typet, 
			string bank, 
			string sh, 
			string shhasab, 
			string dat, 
			long idbank, 
			double id)
		{
			SqlConnection cn = mainclass.ConnectionString();
			try
			{
				cn.Open();
				SqlCommand cmd = new SqlCommand("edit_sanad_tmp", cn);
				cmd.CommandType = CommandType.StoredProcedure;
				cmd.Parameters.AddWithValue("@idkol", idkol);
				cmd.Parameters.AddWithValue("@idmoin", idmoin);
				cmd.Parameters.AddWithValue("@idtafseal", idtafseal);
				cmd.Parameters.AddWithValue("@sharh", sharh.Trim());
				cmd.Parameters.AddWithValue("@bed", bed);
				cmd.Parameters.AddWithValue("@bas", bas);
				cmd.Parameters.AddWithValue("@typet", typet);
				cmd.Parameters.AddWithValue("@bank", bank.Trim());
				cmd.Parameters.AddWithValue("@sh", sh.Trim());
				cmd.Parameters.AddWithValue("@shhasab", shhasab.Trim());
				cmd.Parameters.AddWithValue("@dat", dat);
				cmd.Parameters.AddWithValue("@idbank", idbank);
				cmd.Parameters.AddWithValue("@id", id);
				cmd.ExecuteNonQuery();
				return true;
			}
			catch (SqlException ex)
			{
				MessageBox.Show(
					extention.setlenformsg(ex.Message), 
					"نرم افزار حسابداري نمونه", 
					MessageBoxButtons.OK, 
					MessageBoxIcon.Hand, 
					MessageBoxDefaultButton.Button1, 
					MessageBoxOptions.RightAlign);
				run_sp.set_exception_log("run_sp(class)", "edit_sanad_tmp", extention.setlenformsg(ex.Message), "0");
			}
			catch (Exception ex2)
			{
				run_sp.set_exception_log("run_sp(class)", "no_sp,run_sp_edit_sanad_tmp()", extention.setlenformsg(ex2.Message), "");
			}
			finally
			{
				cn.Close();
			}
			return false;
		}

		public static bool run_sp_add_chsanad_tmp(
			int idkol, 
			int idmoin, 
			int idtafseal, 
			string sharh, 
			long bed, 
			long bas, 
			long typet, 
			string bank, 
			string sh, 
			string shhasab, 
			string dat, 
			long idbank)
		{
			SqlConnection cn = mainclass.ConnectionString();
			try
			{
				cn.Open();
				SqlCommand cmd = new SqlCommand("add_chsanad_tmp", cn);
				cmd.CommandType = CommandType.StoredProcedure;
				cmd.Parameters.AddWithValue("@idkol", idkol);
				cmd.Parameters.AddWithValue("@idmoin", idmoin);
				cmd.Parameters.AddWithValue("@idtafseal", idtafseal);
				cmd.Parameters.AddWithValue("@sharh", sharh.Trim());
				cmd.Parameters.AddWithValue("@bed", bed);
				cmd.Parameters.AddWithValue("@bas", bas);
				cmd.Parameters.AddWithValue("@typet", typet);
				cmd.Parameters.AddWithValue("@bank", bank.Trim());
				cmd.Parameters.AddWithValue("@sh", sh.Trim());
				cmd.Parameters.AddWithValue("@shhasab", shhasab.Trim());
				cmd.Parameters.AddWithValue("@dat", dat);
				cmd.Parameters.AddWithValue("@idbank", idbank);
				cmd.ExecuteNonQuery();
				return true;
			}
			catch (SqlException ex)
			{
				MessageBox.Show(
					extention.setlenformsg(ex.Message), 
					"نرم افزار حسابداري نمونه", 
					MessageBoxButtons.OK, 
					MessageBoxIcon.Hand, 
					MessageBoxDefaultButton.Button1, 
					MessageBoxOptions.RightAlign);
				run_sp.set_exception_log("run_sp(class)", "add_chsanad_tmp", extention.setlenformsg(ex.Message), "0");
			}
			catch (Exception ex2)
			{
				run_sp.set_exception_log("run_sp(class)", "no_sp,run_sp_add_chsanad_tmp()", extention.setlenformsg(ex2.Message), "");
			}
			finally
			{
				cn.Close();
			}
			return false;
		}

		/// <summary>
		/// Calls edit_to_sanad, sending bed and bas as decimal and trimming sharh.
		/// </summary>
		public static bool run_sp_edit_sanad(int idsanad, string sharh, decimal bed, decimal bas)
		{
			SqlConnection cn = mainclass.ConnectionString();
			try
			{
				cn.Open();
				SqlCommand cmd = new SqlCommand("edit_to_sanad", cn);
				cmd.CommandType = CommandType.StoredProcedure;
				cmd.Parameters.AddWithValue("@idsanad", idsanad);
				cmd.Parameters.AddWithValue("@sharh", sharh.Trim());
				cmd.Parameters.AddWithValue("@bed", bed);
				cmd.Parameters.AddWithValue("@bas", bas);
				cmd.ExecuteNonQuery();
				return true;
			}
			catch (SqlException ex)
			{
				MessageBox.Show(
					extention.setlenformsg(ex.Message), 
					"نرم افزار حسابداري نمونه", 
					MessageBoxButtons.OK, 
					MessageBoxIcon.Hand, 
					MessageBoxDefaultButton.Button1, 
					MessageBoxOptions.RightAlign);
				run_sp.set_exception_log("run_sp(class)", "edit_to_sanad", extention.setlenformsg(ex.Message), "0");
			}
			catch (Exception ex2)
			{
				run_sp.set_exception_log("run_sp(class)", "no_sp,run_sp_edit_sanad()", extention.setlenformsg(ex2.Message), "");
			}
			finally
			{
				cn.Close();
			}
			return false;
		}

		/// <summary>
		/// Returns the expr1 value from the first row that lastsandogh produces for the given date.
		/// It returns 0 when the result has no rows and -1 after any exception.
		/// </summary>
		public static decimal run_sp_lastsandogh(System.DateTime dat)
		{
			DataSet ds = new DataSet();
			SqlConnection str_con = new SqlConnection(mainclass.ConString());
			decimal result;
			try
			{
				str_con.Open();
				SqlCommand cmd = str_con.CreateCommand();
				cmd.CommandText = "lastsandogh";
				cmd.CommandTimeout = 15000;
				cmd.CommandType = CommandType.StoredProcedure;
				cmd.Parameters.AddWithValue("@dat", dat);
				SqlDataAdapter da = new SqlDataAdapter(cmd);
				ds.Clear();
				da.Fill(ds);
				// ds is never null at this point. If the procedure returns no result set,
				// Tables[0] throws, and the general catch then leads to -1.
				if (ds != null && ds.Tables[0].Rows.Count > 0)
				{
					// The value is converted through its text under the current culture, so
					// "1250.50" becomes 1250.50m. A database NULL turns into an empty string,
					// which throws a FormatException and also leads to -1.
					result = Convert.ToDecimal(ds.Tables[0].Rows[0]["expr1"].ToString());
					return result;
				}
				result = 0m;
				return result;
			}
			catch (SqlException ex)
			{
				MessageBox.Show(
					extention.setlenformsg(ex.Message), 
					"نرم افزار حسابداري نمونه", 
					MessageBoxButtons.OK, 
					MessageBoxIcon.Hand, 
					MessageBoxDefaultButton.Button1, 
					MessageBoxOptions.RightAlign);
				run_sp.set_exception_log("run_sp(class)", "lastsandogh", extention.setlenformsg(ex.Message), "0");
			}
			catch (Exception ex2)
			{
				run_sp.set_exception_log("run_sp(class)", "no_sp,run_sp_lastsandogh()", extention.setlenformsg(ex2.Message), "");
			}
			finally
			{
				str_con.Close();
			}
			// -1 marks a failure, separate from the 0 that means an empty result.
			result = -1m;
			return result;
		}

		public static decimal run_sp_lastsandogh_select(System.DateTime dat, double b, int id)
		{
			DataSet ds = new DataSet();
			decimal result;
			SqlConnection str_con = mainclass.ConnectionString();
			try
			{
				str_con.Open();
				SqlCommand cmd = new SqlCommand("lastsandogh_select", str_con);
				cmd.CommandType = CommandType.StoredProcedure;
				cmd.Parameters.AddWithValue("@dat", dat);
				cmd.Parameters.AddWithValue("@id", id);
				SqlDataAdapter da = new SqlDataAdapter(cmd);
				ds.Clear();
				da.Fill(ds);
				// There is no row-count check here. An empty result throws at Rows[0] and is
				// caught by the general catch.
				result = Convert.ToDecimal(ds.Tables[0].Rows[0]["expr1"].ToString());
				return result;
			}
			catch (SqlException ex)
			{
				MessageBox.Show(
					extention.setlenformsg(ex.Message), 
					"نرم افزار حسابداري نمونه", 
					MessageBoxButtons.OK, 
					MessageBoxIcon.Hand, 
					MessageBoxDefaultButton.Button1, 
					MessageBoxOptions.RightAlign);
				run_sp.set_exception_log("run_sp(class)", "lastsandogh_select", extention.setlenformsg(ex.Message), "0");
			}
			catch (Exception ex2)
			{
				run_sp.set_exception_log("run_sp(class)", "no_sp,run_sp_lastsandogh_select()", extention.setlenformsg(ex2.Message), "");
			}
			finally
			{
				str_con.Close();
			}
			// Any failure, including an empty result, returns 0, the same value as a real balance
			// of zero.
			result = 0m;
			return result;
		}

		/// <summary>
		/// Moves one customer from oldmoin to newmoin through edit_obdato_cast.
		/// </summary>
		public static bool run_sp_edit_obdato_cast(int oldmoin, int idcast, int newmoin)
		{
			// The three ids bind as int, and only whether ExecuteNonQuery threw decides the
			// result.
			SqlConnection cn = mainclass.ConnectionString();
			try
			{
				cn.Open();
				SqlCommand cmd = new SqlCommand("edit_obdato_cast", cn);
				cmd.CommandType = CommandType.StoredProcedure;
				cmd.Parameters.AddWithValue("@oldmoin", oldmoin);
				cmd.Parameters.AddWithValue("@idcast", idcast);
				cmd.Parameters.AddWithValue("@newmoin", newmoin);
				cmd.ExecuteNonQuery();
				return true;
			}
			catch (SqlException ex)
			{
				MessageBox.Show(
					extention.setlenformsg(ex.Message), 
					"نرم افزار حسابداري نمونه", 
					MessageBoxButtons.OK, 
					MessageBoxIcon.Hand, 
					MessageBoxDefaultButton.Button1, 
					MessageBoxOptions.RightAlign);
				run_sp.set_exception_log("run_sp(class)", "edit_obdato_cast", extention.setlenformsg(ex.Message), "0");
			}
			catch (Exception ex2)
			{
				run_sp.set_exception_log("run_sp(class)", "no_sp,run_sp_edit_obdato_cast()", extention.setlenformsg(ex2.Message), "");
			}
			finally
			{
				cn.Close();
			}
			return false;
		}

		public static bool run_sp_chinputnumb(long cod, decimal addnumb, long idmainfprc, int err)
		{
			SqlConnection cn = new SqlConnection(mainclass.ConString());
			bool result;
			try
			{
				cn.Open();
				SqlCommand cmd = cn.CreateCommand();
				cmd.CommandText = "chinputnumb";
				cmd.CommandTimeout = 15000;
				cmd.CommandType = CommandType.StoredProcedure;
				cmd.Parameters.AddWithValue("@cod", cod);
				cmd.Parameters.AddWithValue("@addnumb", addnumb);
				cmd.Parameters.AddWithValue("@idmainfprc", idmainfprc);
				// The parameter is created with the caller's err value and then switched to
				// Output, so its value after execution is whatever the procedure assigned.
				SqlParameter rturn = cmd.Parameters.AddWithValue("@err", err);
				rturn.Direction = ParameterDirection.Output;
				cmd.ExecuteNonQuery();
				// err is a by-value parameter, so the code read back here never reaches the
				// caller. A NULL output makes Convert.ToInt32 throw InvalidCastException, and the
				// result is then false.
				err = Convert.ToInt32(cmd.Parameters["@err"].Value);
				// For example, @err = 0 gives true, and @err = 1 or any other nonzero code gives
				// false.
				result = err == 0;
				return result;
			}
			catch (SqlException ex)
			{
				MessageBox.Show(
					extention.setlenformsg(ex.Message), 
					"نرم افزار حسابداري نمونه", 
					MessageBoxButtons.OK, 
					MessageBoxIcon.Hand, 
					MessageBoxDefaultButton.Button1, 
					MessageBoxOptions.RightAlign);
				run_sp.set_exception_log("run_sp(class)", "chinputnumb", extention.setlenformsg(ex.Message), "0");
			}
			catch (Exception ex2)
			{
				run_sp.set_exception_log("run_sp(class)", "no_sp,run_sp_chinputnumb()", extention.setlenformsg(ex2.Message), "");
			}
			finally
			{
				cn.Close();
			}
			return false;
		}

		/// <summary>
		/// Runs transtosenddetale with a typed datetime parameter.
		/// </summary>
		public static bool run_sp_trans_to_senddetale(System.DateTime dat)
		{
			SqlConnection cn = mainclass.ConnectionString();
			try
			{
				cn.Open();
				SqlCommand cmd = new SqlCommand("transtosenddetale", cn);
				cmd.CommandType = CommandType.StoredProcedure;
				cmd.Parameters.AddWithValue("@dat", dat);
				cmd.ExecuteNonQuery();
				return true;
			}
			catch (SqlException ex)
			{
				MessageBox.Show(
					extention.setlenformsg(ex.Message), 
					"نرم افزار حسابداري نمونه", 
					MessageBoxButtons.OK, 
					MessageBoxIcon.Hand, 
					MessageBoxDefaultButton.Button1, 
					MessageBoxOptions.RightAlign);
				run_sp.set_exception_log("run_sp(class)", "transtosenddetale", extention.setlenformsg(ex.Message), "0");
			}
			catch (Exception ex2)
			{
				run_sp.set_exception_log("run_sp(class)", "no_sp,run_sp_trans_to_senddetale()", extention.setlenformsg(ex2.Message), "");
			}
			finally
			{
				cn.Close();
			}
			return false;
		}

		/// <summary>
		/// Runs transbaytomainfprc with no parameters and the default timeout.
		/// </summary>
		public static bool run_sp_transbaytomainfprc()
		{
			SqlConnection cn = mainclass.ConnectionString();
			try
			{
				cn.Open();
				SqlCommand cmd = new SqlCommand("transbaytomainfprc", cn);
				cmd.CommandType = CommandType.StoredProcedure;
				cmd.ExecuteNonQuery();
				return true;
			}
			catch (SqlException ex)
			{
				MessageBox.Show(
					extention.setlenformsg(ex.Message), 
					"نرم افزار حسابداري نمونه", 
					MessageBoxButtons.OK, 
					MessageBoxIcon.Hand, 
					MessageBoxDefaultButton.Button1, 
					MessageBoxOptions.RightAlign);
				run_sp.set_exception_log("run_sp(class)", "transbaytomainfprc", extention.setlenformsg(ex.Message), "0");
			}
			catch (Exception ex2)
			{
				run_sp.set_exception_log("run_sp(class)", "no_sp,run_sp_transbaytomainfprc()", extention.setlenformsg(ex2.Message), "");
			}
			finally
			{
				cn.Close();
			}
			return false;
		}

		/// <summary>
		/// Closes the gap left by a deleted row by moving every later radif down by one, issuing
		/// one UPDATE per position through mainclass.runsql. For radif_removed = 3 and dg_rowcount
		/// = 5, it sets 4 to 3, then 5 to 4, then 6 to 5.
		/// </summary>
		public static void set_radif(int radif_removed, int dg_rowcount, string tablename)
		{
			// A row count of zero or less skips all updates.
			if (dg_rowcount > 0)
			{
				// Ascending order matters because each step moves row i+1 into slot i, which the
				// previous step has just vacated. Running downward would give two rows the same
				// radif.
				for (int i = radif_removed; i <= dg_rowcount; i++)
				{
					// The table name and both numbers are inserted directly into the SQL text. The
					// updates are separate calls, so a failure partway leaves the earlier ones
					// applied.
					mainclass.runsql(string.Concat(new object[]
					{
						"update ", 
						tablename, 
						" set radif= ", 
						i, 
						" where radif= ", 
						i + 1
					}));
				}
			}
		}

		public static void set_radif1(int radif_removed, int dg_rowcount, int idcast)
		{
			SqlConnection cn = new SqlConnection(mainclass.ConString());
			try
			{
				int st = 4;
				cn.Open();
				SqlCommand cmd = cn.CreateCommand();
				cmd.CommandType = CommandType.StoredProcedure;
				cmd.CommandText = "bay_sp";
				cmd.CommandTimeout = 15000;
				cmd.Parameters.AddWithValue("@st", st);
				cmd.Parameters.AddWithValue("@delradif", radif_removed);
				cmd.Parameters.AddWithValue("@dg_rowcount", dg_rowcount);
				cmd.Parameters.AddWithValue("@idcast", idcast);
				// The method returns nothing, so the caller cannot tell whether bay_sp succeeded.
				// Errors are only shown or logged.
				cmd.ExecuteNonQuery();
			}
			catch (SqlException ex)
			{
				MessageBox.Show(
					extention.setlenformsg(ex.Message), 
					"نرم افزار حسابداري نمونه", 
					MessageBoxButtons.OK, 
					MessageBoxIcon.Hand, 
					MessageBoxDefaultButton.Button1, 
					MessageBoxOptions.RightAlign);
				// The log records "4", the @st value, where the other methods record "0".
				run_sp.set_exception_log("run_sp(class)", "bay_sp", extention.setlenformsg(ex.Message), "4");
			}
			catch (Exception ex2)
			{
				run_sp.set_exception_log("run_sp(class)", "no_sp,set_radif1()", extention.setlenformsg(ex2.Message), "");
			}
			finally
			{
				cn.Close();
			}
		}
	}
}
