/*
 * Wraps stored-procedure calls for the rest of the program, mostly through a connection built from
 * mainclass.ConString() and, in some methods, one returned by mainclass.ConnectionString(). Each
 * method opens its own connection, sends parameters (often an @st selector that picks the
 * procedure's branch), then reads output parameters or fills a DataSet, and closes the connection
 * in finally where present. A SqlException usually shows a right-aligned message box and goes to
 * set_exception_log with the class, procedure, message and a code; other exceptions are mostly
 * only logged. After a failure most methods return a failure value: false, 0, null, or in
 * get_count_naghd, 1. No state is shared between methods.
 */
using System.Windows.Forms;
using System;
using System.Data;
using System.Data.SqlClient;
namespace CYVELIN
{
	internal partial class run_sp
	{


		/// <summary>
		/// Runs asl__all_chk_sp with no parameters and no result; failures are reported, not
		/// rethrown.
		/// </summary>
		public static void asl_all_chk()
		{
			SqlConnection cn = new SqlConnection(mainclass.ConString());
			SqlCommand cm = new SqlCommand();
			cm.Connection = cn;
			try {
				cn.Open();
				cm.CommandType = CommandType.StoredProcedure;
				cm.CommandText = "asl__all_chk_sp";
				// CommandTimeout is in seconds, so 150000 allows roughly 41.7 hours before the
				// client gives up.
				cm.CommandTimeout = 150000;
				cm.ExecuteNonQuery();
			} catch (SqlException ex18) {
				MessageBox.Show(ex18.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
				set_exception_log("run_sp", "asl_all_chk_sp", ex18.Message.setlenformsg(), "");
			} catch (Exception ex) {
				set_exception_log("run_sp", "no_sp", ex.Message.setlenformsg(), "");
			} finally {
				cn.Close();
			}
		}

		/// <summary>
		/// Takes the first table from check_numb_final and, for each row, passes its "id" to
		/// calculate_numbprc with a first argument of 1. Nothing here catches, so a non-numeric id
		/// stops the loop with an exception after the earlier rows are done.
		/// </summary>
		public static void asl_all_prc()
		{
			System.Data.DataSet ds = check_numb_final();
			int ct = ds.Tables[0].Rows.Count;
			int i;
			int id;
			// Runs from 0 to ct-1, so an empty table (ct = 0) makes no calls.
			for (i = 0; i <= ct - 1; i++) {
				id = Convert.ToInt32(ds.Tables[0].Rows[i]["id"].ToString());
				calculate_numbprc(1, Convert.ToInt32(id));
			}
		}

		/// <summary>
		/// Same pattern as asl_all_chk, but runs asl_all_cast_sp.
		/// </summary>
		public static void asl_all_cast()
		{
			SqlConnection cn = new SqlConnection(mainclass.ConString());
			SqlCommand cm = new SqlCommand();
			cm.Connection = cn;
			try {
				cn.Open();
				cm.CommandType = CommandType.StoredProcedure;
				cm.CommandText = "asl_all_cast_sp";
				cm.CommandTimeout = 150000;
				cm.ExecuteNonQuery();
			} catch (SqlException ex18) {
				MessageBox.Show(ex18.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
				set_exception_log("run_sp", "asl_all_cas_sp", ex18.Message.setlenformsg(), "");
			} catch (Exception ex) {
				set_exception_log("run_sp", "no_sp", ex.Message.setlenformsg(), "");
			} finally {
				cn.Close();
			}
		}

		public static int cod_taf_auto(int st)
		{
			int output = 0;
			SqlConnection cn = new SqlConnection(mainclass.ConString());
			try {
				cn.Open();
				SqlCommand cm = cn.CreateCommand();
				cm.CommandText = "cod_taf_auto";
				cm.CommandTimeout = 1500000;
				cm.CommandType = CommandType.StoredProcedure;
				cm.Parameters.AddWithValue("@st", st);
				// Adding @a with the int value 0 gives the parameter an Int type before its
				// direction becomes Output.
				cm.Parameters.AddWithValue("@a", output);
				cm.Parameters["@a"].Direction = ParameterDirection.Output;
				cm.ExecuteNonQuery();
				// If the procedure leaves @a NULL, Convert.ToInt32 on DBNull throws
				// InvalidCastException; the general catch logs it and 0 is returned.
				output = Convert.ToInt32(cm.Parameters["@a"].Value);
			} catch (SqlException ex) {
				MessageBox.Show(ex.Message, "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
				set_exception_log("run_sp", "cod_taf_auto", ex.Message, "");
			} catch (Exception ex) {
				set_exception_log("run_sp", "no_sp,cod_taf_auto()", ex.Message, "");
			} finally {
				cn.Close();
			}
			return output;
		}


		public static bool close_sp(string dat, int ids, int idpc)
		{
			SqlConnection cn = new SqlConnection(mainclass.ConString());
			// The date string is converted by main.ptoe outside the try, so an exception there
			// reaches the caller without logging.
			DateTime dat1 = main.ptoe(dat);
			int err;
			int err_fishno;
			try {
				cn.Open();
				SqlCommand cm = cn.CreateCommand();
				cm.CommandType = CommandType.StoredProcedure;
				cm.CommandText = "ctrl_f6";
				cm.Parameters.AddWithValue("dat", dat1);
				cm.Parameters.AddWithValue("@idsandogh", ids);
				cm.Parameters.AddWithValue("@idpc", idpc);
				var _with1 = cm.Parameters;
				_with1.Add("@error", System.Data.SqlDbType.Int);
				_with1.Add("@err_fishno", System.Data.SqlDbType.Int);
				cm.Parameters["@error"].Direction = ParameterDirection.Output;
				cm.Parameters["@err_fishno"].Direction = ParameterDirection.Output;
				cm.ExecuteNonQuery();
				// The string form of @error goes through mainclass.Nz with "0" as the fallback
				// before conversion.
				err = Convert.ToInt32(mainclass.Nz(cm.Parameters["@error"].Value.ToString(), "0"));

				// Codes 1 and 3 show the same message with the receipt number from @err_fishno:
				// @error = 3 and @err_fishno = 57 shows 57 and returns false. Codes 2, 4, 5, 6 and
				// 7 show fixed texts; any other code skips every branch and reaches the final
				// return false with no message.
				if (err == 0) {
					return true;
				} else if (err == 1) {
					err_fishno = Convert.ToInt32(mainclass.Nz(cm.Parameters["@err_fishno"].Value.ToString(), "0"));
					MessageBox.Show("ایراد در ثبت اطلاعات صندوق،لطفا فیش شماره  " + err_fishno + "  را بررسی کنید توجه کنید که وضعیت پرداختها را نیز با زدن کلید پرداختها بررسی کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
					return false;
				} else if (err == 2) {
					MessageBox.Show("لطفا ابتدا یک فیش جدید ایجاد کنید سپس اقدام به بستن صندوق کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
					return false;
				} else if (err == 3) {
					err_fishno = Convert.ToInt32(mainclass.Nz(cm.Parameters["@err_fishno"].Value.ToString(), "0"));
					MessageBox.Show("ایراد در ثبت اطلاعات صندوق،لطفا فیش شماره  " + err_fishno + "  را بررسی کنید توجه کنید که وضعیت پرداختها را نیز با زدن کلید پرداختها بررسی کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
					return false;
				} else if (err == 4) {
					MessageBox.Show("سرفصل تفضیلی فروش تعریف نشده است", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
					return false;
				} else if (err == 5) {
					MessageBox.Show("سرفصل تفضیلی برگشت فروش تعریف نشده است", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
					return false;
				} else if (err == 6) {
					MessageBox.Show("سرفصل تفضیلی تخفیف فروش تعریف نشده است", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
					return false;
				} else if (err == 7) {
					MessageBox.Show("سرفصل تفضیلی عوارض ومالیات فروش تعریف نشده است", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
					return false;
				}
			} catch (SqlException ex18) {
				MessageBox.Show(ex18.Message.setlenformsg());
				return false;
			} finally {
				cn.Close();
			}
			return false;
		}


		public static bool chk_pf(int idcast, int pf)
		{
			int cont = 0;
			SqlConnection cn = new SqlConnection(mainclass.ConString());
			try {
				cn.Open();
				SqlCommand cm = cn.CreateCommand();
				cm.CommandText = "bay_sp";
				cm.CommandTimeout = 1500000;
				cm.CommandType = CommandType.StoredProcedure;
				cm.Parameters.AddWithValue("@st", 12);
				cm.Parameters.AddWithValue("@idcast", idcast);
				cm.Parameters.AddWithValue("@idn", pf);
				// Passing the int cont types @cont as Int before it is switched to Output.
				cm.Parameters.AddWithValue("@cont", cont);
				cm.Parameters["@cont"].Direction = ParameterDirection.Output;
				cm.ExecuteNonQuery();
				cont = Convert.ToInt32(cm.Parameters["@cont"].Value);
			} catch (SqlException ex) {
				MessageBox.Show(ex.Message, "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
				set_exception_log("run_sp", "bay_sp", ex.Message, "11");
			} catch (Exception ex) {
				set_exception_log("run_sp", "no_sp,bay_sp", ex.Message, "11");
			} finally {
				cn.Close();
			}
			if (cont == 0) {
				return false;
			} else {
				return true;
			}
		}

		public static DataSet selprctmpq_resid_des(int idcast)
		{
			try {
				// The command takes the SqlConnection returned by mainclass.ConnectionString();
				// SqlDataAdapter.Fill opens a closed connection and closes it again afterwards.
				SqlCommand cmd = new SqlCommand("prctmpq_resid_sp", mainclass.ConnectionString());
				cmd.CommandType = CommandType.StoredProcedure;
				cmd.Parameters.AddWithValue("@st", 3);
				cmd.Parameters.AddWithValue("@idcast", idcast);

				SqlDataAdapter da = new SqlDataAdapter(cmd);
				DataSet ret_k = new DataSet();
				ret_k.Clear();
				da.Fill(ret_k);
				return ret_k;
			} catch (SqlException ex) {
				MessageBox.Show(ex.Message, "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
				set_exception_log("run_sp", "prctmpq_resid_sp", ex.Message, "0");
				DataSet ret_k = new DataSet();
				ret_k = null;
				return null;
			} catch (Exception ex) {
				set_exception_log("run_sp", "no_sp,prctmpq_resid_sp()", ex.Message, "");
				DataSet ret_k = new DataSet();
				ret_k = null;
				return null;
			}
		}

		public static DataSet selprctmpq_residkh_des(int idcast)
		{
			try {
				SqlCommand cmd = new SqlCommand("prctmpq_residkh_sp", mainclass.ConnectionString());
				cmd.CommandType = CommandType.StoredProcedure;
				cmd.Parameters.AddWithValue("@st", 3);
				cmd.Parameters.AddWithValue("@idcast", idcast);

				SqlDataAdapter da = new SqlDataAdapter(cmd);
				DataSet ret_k = new DataSet();
				ret_k.Clear();
				da.Fill(ret_k);
				return ret_k;
			} catch (SqlException ex) {
				MessageBox.Show(ex.Message, "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
				set_exception_log("run_sp", "prctmpq_residkh_sp", ex.Message, "0");
				DataSet ret_k = new DataSet();
				ret_k = null;
				return null;
			} catch (Exception ex) {
				set_exception_log("run_sp", "no_sp,selprctmpq_residkh_des()", ex.Message, "");
				DataSet ret_k = new DataSet();
				ret_k = null;
				return null;
			}
		}

		/// <summary>
		/// Returns true when mainclass.Dcount reports zero rows in fn_chk() with this sh, idcast
		/// and a stut of 1 or 3, so true means no matching row was found.
		/// </summary>
		public static bool dublicate_chk(int idcast, string sh)
		{
			bool dublicate_chk = false;
			int ret = 0;
			// Quotes inside sh are doubled and a null sh becomes an empty string: sh = a'b yields
			// the clause sh='a''b'.
			string strwhere = " sh='" + (sh ?? "").Replace("'", "''") + "' and (stut=1 or stut=3) and idcast=" + idcast;
			ret = mainclass.Dcount("id", "fn_chk()", strwhere);
			if (ret == 0) {
				dublicate_chk = true;
			} else {
				dublicate_chk = false;
			}
			return dublicate_chk;
		}

		public static bool run_sp_add_to_prctmp_resid(int cod, decimal numb, int idcast, int box, int idtot, int mainid, decimal pric, double wi, DateTime dat, string yad)
		{
			SqlConnection cn = new SqlConnection(mainclass.ConString());
			try {
				int err;
				cn.Open();
				SqlCommand cm = cn.CreateCommand();
				cm.CommandType = CommandType.StoredProcedure;
				cm.CommandText = "prctmpq_resid_sp";
				cm.CommandTimeout = 15000;
				cm.Parameters.AddWithValue("@st", 2);
				cm.Parameters.AddWithValue("@cod", cod);
				cm.Parameters.AddWithValue("@numb", numb);
				cm.Parameters.AddWithValue("@idcast", idcast);
				cm.Parameters.AddWithValue("@box", box);
				cm.Parameters.AddWithValue("@idtot", idtot);
				cm.Parameters.AddWithValue("@mainid", mainid);
				cm.Parameters.AddWithValue("@pric", pric);
				cm.Parameters.AddWithValue("@wi", wi);
				cm.Parameters.AddWithValue("@yad", yad);
				var _with4 = cm.Parameters;
				_with4.Add("@err", System.Data.SqlDbType.Int);
				cm.Parameters["@err"].Direction = ParameterDirection.Output;
				cm.ExecuteNonQuery();
				// A direct cast: a NULL @err throws InvalidCastException, which the general catch
				// logs before false is returned.
				err = (int)cm.Parameters["@err"].Value;
				if (err == 0) {
					return true;
				} else {
					return false;
				}
			} catch (SqlException ex) {
				MessageBox.Show(ex.Message, "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
				set_exception_log("run_sp(class)", "add_to_prctmp_haval", ex.Message, "0");
			} catch (Exception ex) {
				set_exception_log("run_sp(class)", "no_sp,run_sp_add_to_prctmp_haval()", ex.Message, "");
			} finally {
				cn.Close();
			}
			return false;
		}

		/// <summary>
		/// Same as run_sp_add_to_prctmp_resid but targets prctmpq_residkh_sp; the log entries use
		/// the same names as that method.
		/// </summary>
		public static bool run_sp_add_to_prctmp_residkh(int cod, decimal numb, int idcast, int box, int idtot, int mainid, decimal pric, double wi, DateTime dat, string yad)
		{
			SqlConnection cn = new SqlConnection(mainclass.ConString());
			try {
				int err;
				cn.Open();
				SqlCommand cm = cn.CreateCommand();
				cm.CommandType = CommandType.StoredProcedure;
				cm.CommandText = "prctmpq_residkh_sp";
				cm.CommandTimeout = 15000;
				cm.Parameters.AddWithValue("@st", 2);
				cm.Parameters.AddWithValue("@cod", cod);
				cm.Parameters.AddWithValue("@numb", numb);
				cm.Parameters.AddWithValue("@idcast", idcast);
				cm.Parameters.AddWithValue("@box", box);
				cm.Parameters.AddWithValue("@idtot", idtot);
				cm.Parameters.AddWithValue("@mainid", mainid);
				cm.Parameters.AddWithValue("@pric", pric);
				cm.Parameters.AddWithValue("@wi", wi);
				cm.Parameters.AddWithValue("@yad", yad);
				var _with5 = cm.Parameters;
				_with5.Add("@err", System.Data.SqlDbType.Int);
				cm.Parameters["@err"].Direction = ParameterDirection.Output;
				cm.ExecuteNonQuery();
				err = (int)cm.Parameters["@err"].Value;
				if (err == 0) {
					return true;
				} else {
					return false;
				}
			} catch (SqlException ex) {
				MessageBox.Show(ex.Message, "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
				set_exception_log("run_sp(class)", "add_to_prctmp_haval", ex.Message, "0");
			} catch (Exception ex) {
				set_exception_log("run_sp(class)", "no_sp,run_sp_add_to_prctmp_haval()", ex.Message, "");
			} finally {
				cn.Close();
			}
			return false;

		}


		public static bool run_sp_ctrlf6forot(int idcast, int uid, int idpc)
		{
			DataSet rs1 = new DataSet();
			SqlConnection cn = mainclass.ConnectionString();
			try {
				SqlCommand cmd;
				cmd = new SqlCommand("truncate table transformot", cn);
				cmd.CommandType = CommandType.Text;
				cmd.Connection.Open();
				cmd.ExecuteNonQuery();
				cmd.Connection.Close();
			} catch (SqlException ex) {
				MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
				set_exception_log("run_sp(class)", "run_sp_ctrlf6forot()", ex.Message.setlenformsg(), "0");
			} catch (Exception ex) {
				set_exception_log("run_sp(class)", "no_sp,run_sp_ctrlf6forot()", ex.Message.setlenformsg(), "");
			}

			// A fresh connection object is fetched for the second stage rather than reusing cn
			// from the first one.
			cn = mainclass.ConnectionString();
			try {
				cn.Open();
				SqlCommand cmd1 = new SqlCommand("ctrlf6formot", cn);
				cmd1.CommandType = CommandType.StoredProcedure;
				cmd1.Parameters.AddWithValue("@idcast", idcast);
				cmd1.Parameters.AddWithValue("@uid", uid);
				cmd1.Parameters.AddWithValue("@idpc", idpc);
				SqlDataAdapter da1 = new SqlDataAdapter(cmd1);
				rs1.Clear();
				da1.Fill(rs1);
				return true;
			} catch (SqlException ex) {
				MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
				set_exception_log("run_sp(class)", "ctrlf6formot", ex.Message.setlenformsg(), "0");
			} catch (Exception ex) {
				set_exception_log("run_sp(class)", "no_sp,run_sp_ctrlf6forot()", ex.Message.setlenformsg(), "");
			} finally {
				cn.Close();
			}
			return false;
		}


		public static int get_count_naghd(int idtaf)
		{
			int iret = 0;
			DataSet rs = new DataSet();
			SqlConnection cn = new SqlConnection(mainclass.ConString());
			try {
				cn.Open();
				SqlCommand cm = cn.CreateCommand();
				cm.CommandType = CommandType.StoredProcedure;
				cm.CommandText = "taf_4";
				cm.Parameters.AddWithValue("@st", 1);
				cm.Parameters.AddWithValue("@idtaf", idtaf);
				var _with6 = new SqlDataAdapter(cm);
				_with6.Fill(rs);
				// An empty result makes Rows[0] throw; like every other failure it is caught and
				// shown, and 1 is returned rather than 0.
				iret = Convert.ToInt32(rs.Tables[0].Rows[0]["c"].ToString());

			} catch (SqlException ex) {
				MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
				set_exception_log("run_sp(class)", "taf_4", ex.Message.setlenformsg(), "0");
				return 1;
			} catch (Exception ex) {
				MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
				set_exception_log("run_sp(class)", "no_sp,get_count_naghd()", ex.Message.setlenformsg(), "");
				return 1;
			} finally {
				cn.Close();
			}
			return iret;
		}

		public static System.Data.DataSet auto_barcod(int numb)
		{
			SqlConnection cn = new SqlConnection(mainclass.ConString());
			System.Data.DataSet rs = new DataSet();
			try {
				cn.Open();
				SqlCommand cm = cn.CreateCommand();
				cm.CommandType = CommandType.StoredProcedure;
				cm.CommandText = "auto_barcod_sp";
				cm.Parameters.AddWithValue("@numb", numb);
				cm.CommandTimeout = 15000;
				var _with7 = new SqlDataAdapter(cm);
				rs.Clear();
				_with7.Fill(rs);
				return rs;
			} catch (SqlException ex) {
				MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
			} finally {
				cn.Close();
			}
			return rs;
		}

		public static void change_rb_stut(int new_rb)
		{
			DataSet rs = new DataSet();
			SqlConnection cn = new SqlConnection(mainclass.ConString());
			try {
				cn.Open();
				SqlCommand cm = cn.CreateCommand();
				cm.CommandTimeout = 150000000;
				cm.CommandType = CommandType.StoredProcedure;
				cm.CommandText = "change_rb_stut_sp";
				cm.Parameters.AddWithValue("@new_rb", new_rb);
				cm.ExecuteNonQuery();
			} catch (SqlException ex) {
				MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
				set_exception_log("run_sp(class)", "change_rb_stut_sp", ex.Message.setlenformsg(), "0");
			} catch (Exception ex) {
				MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
				set_exception_log("run_sp(class)", "no_sp,change_rb_stut()", ex.Message.setlenformsg(), "");
			} finally {
				cn.Close();
			}
		}

		public static bool chk_cod_taf(string cod, string id)
		{

			bool chk_cod_taf = true;
			SqlConnection cn = new SqlConnection(mainclass.ConString());
			DataSet dt = new DataSet();
			try {
				cn.Open();
				SqlCommand cm = cn.CreateCommand();
				cm.CommandText = "viewtafseal_sp";
				cm.CommandTimeout = 15000;
				cm.CommandType = CommandType.StoredProcedure;
				cm.Parameters.AddWithValue("@st", 57);
				cm.Parameters.AddWithValue("@id", id);
				cm.Parameters.AddWithValue("@id_taf", cod);

				var _with8 = new SqlDataAdapter(cm);
				dt.Clear();
				_with8.Fill(dt);
			} catch (SqlException ex) {
				MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
				set_exception_log("run_sp", "chk_cod_taf()", ex.Message.setlenformsg(), "57");
				chk_cod_taf = false;
			} catch (Exception ex) {
				set_exception_log("run_sp", "no_sp,chk_cod_taf()", ex.Message.setlenformsg(), "");
				chk_cod_taf = false;
			} finally {
				cn.Close();
			}

			// Runs after the try/catch and reads the first row of the first table; c = 1 shows an
			// information message and returns false, while c = 0 leaves the earlier result
			// unchanged.
			if (Convert.ToDecimal(dt.Tables[0].Rows[0]["c"]) > 0) {
				MessageBox.Show("اين كد تفضيل تكراري است", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
				chk_cod_taf = false;
			}

			return chk_cod_taf;
		}



		public static bool fill_tbl_extract_period(string sstr, string d1, string d2)
		{
			bool status = true;
			System.Data.SqlClient.SqlConnection cn = new System.Data.SqlClient.SqlConnection(mainclass.ConString());
			System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand();
			cmd.Connection = cn;
			cmd.CommandText = "sanad_eft_cal";
			cmd.CommandType = System.Data.CommandType.StoredProcedure;
			cmd.CommandTimeout = 15000;
			try {
				cn.Open();
				cmd.Parameters.AddWithValue("@st", 1);
				cmd.Parameters.AddWithValue("@d1", d1);
				cmd.Parameters.AddWithValue("@d2", d2);
				cmd.ExecuteNonQuery();

			} catch (System.Data.SqlClient.SqlException ex) {
				status = false;
				System.Windows.Forms.MessageBox.Show(ex.Message);
			} catch (Exception ex) {
				status = false;
				System.Windows.Forms.MessageBox.Show(ex.Message);
			} finally {
				cn.Close();
			}
			return status;
		}


		public static bool chk_data_extract_period(DateTime d1)
		{
			bool status = true;
			System.Data.DataSet dt = new System.Data.DataSet();
			System.Data.SqlClient.SqlConnection cn = new System.Data.SqlClient.SqlConnection(mainclass.ConString());
			System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand();
			cmd.Connection = cn;
			cmd.CommandText = "sanad_eft_cal";
			cmd.CommandType = System.Data.CommandType.StoredProcedure;
			cmd.CommandTimeout = 15000;
			try {
				cn.Open();
				cmd.Parameters.AddWithValue("@st", 2);
				cmd.Parameters.AddWithValue("@err", 0);
				// InputOutput with a starting value of 0 means the parameter holds 0 unless the
				// procedure sets it.
				cmd.Parameters["@err"].Direction = ParameterDirection.InputOutput;
				System.Data.SqlClient.SqlDataAdapter da = new System.Data.SqlClient.SqlDataAdapter(cmd);
				da.Fill(dt);
				// Output parameters are only populated after the reader closes, which Fill does
				// before this line.
				int xerr = Convert.ToInt32(cmd.Parameters["@err"].Value.ToString());
				if (xerr == 1) {
					status = false;
					show__negative_prc_eft_cal showfrm = new show__negative_prc_eft_cal(d1);
					showfrm.dg_negative_numb_eft_cal.DataSource = dt.Tables[0];
					showfrm.ShowDialog();
				}
				// The xerr != 0 test adds nothing to xerr > 1; with xerr = 2 the first row's msg
				// is shown, and a negative xerr matches neither branch and leaves status true.
				if (xerr != 0 & xerr > 1) {
					string ms = Convert.ToString(dt.Tables[0].Rows[0]["msg"]);
					System.Windows.Forms.MessageBox.Show(ms);
					status = false;
				}
			} catch (System.Data.SqlClient.SqlException ex) {
				status = false;
				System.Windows.Forms.MessageBox.Show(ex.Message);
			} catch (Exception ex) {
				status = false;
				System.Windows.Forms.MessageBox.Show(ex.Message);
			} finally {
				cn.Close();
			}
			return status;
		}

	}
}
