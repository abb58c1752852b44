/*
 * Static helpers on the partial main class that check data against the database before entries are
 * recorded, plus one helper that evaluates an expression in SQL. chk_cr and chk_idtaf_kala both
 * use the static connection conn: they open it, fill a DataTable from a stored procedure, read the
 * first row and close it in finally. If conn is already open, Open throws, so the call returns
 * false. The two date checks validate a Persian date, convert it with mainclass.ToSmalMiladiDate
 * and compare it with settings read from userseting. Failures are logged through
 * run_sp.set_exception_log or shown in a message box, and the method returns false or an empty
 * string.
 */
using System;
using System.Linq;
using System.Data.SqlClient;
using System.Data;
using System.Windows.Forms;
using System.Data.OleDb;




namespace CYVELIN
{
	partial class main
	{
		public static bool chk_cr(int idcast, decimal mab, int chk_or_naghd )
		{

			// Keeps its default only until the read succeeds; every failure returns from a catch
			// before the comparison below runs.
			decimal mandebh=0;
			DataTable dtbl =new DataTable();
			try
			{
				conn.Open();
				SqlCommand cmd = conn.CreateCommand();
				cmd.CommandText = "chk_cr";
				cmd.CommandType = System.Data.CommandType.StoredProcedure;
				cmd.Parameters.AddWithValue("@idcast", idcast);
				cmd.Parameters.AddWithValue("@mab", mab);
				cmd.Parameters.AddWithValue("@type", chk_or_naghd);

				SqlDataAdapter da1 = new SqlDataAdapter(cmd);
				dtbl.Clear();
				da1.Fill(dtbl);
				// A DBNull mand_cr makes Convert.ToDecimal throw InvalidCastException. The general
				// catch handles it and the method returns false.
				mandebh = Convert.ToDecimal(dtbl.Rows[0]["mand_cr"]);
			}

			catch (SqlException SqlEx)
			{
				// SQL errors are shown to the user and also logged, while other exceptions below
				// are only logged, so the user sees nothing for them.
				MessageBox.Show(SqlEx.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
				run_sp.set_exception_log("main", "chk_cr", SqlEx.Message.setlenformsg(), "");
				return false;


			}
			catch (Exception ex) 
			{
			run_sp.set_exception_log("main", "chk_cr",ex.Message.setlenformsg(),"");
			return false;
			}

			finally
			{
				// Runs even when a catch block returns, so the shared connection is closed before
				// the caller continues.
				conn.Close();

			}
			// The result is decided only after the connection is closed, using the value copied
			// out of the table.
			if (mandebh >= 0)
			
				return true;
			else
				return false;
		
		}

		public static void AlterFunction_eng_numbtext(int s)
		{


			// Uses its own connection built from mainclass.ConString rather than the shared conn,
			// so it does not depend on conn's open state.
			SqlConnection conn1 = new SqlConnection(mainclass.ConString());


			try
			{

				SqlCommand cmd2 = new SqlCommand();
				cmd2.Connection = conn1;
				cmd2.CommandType = System.Data.CommandType.Text;
				// Any s other than 1 or 2 leaves CommandText empty. ExecuteNonQuery then throws,
				// and the general catch only logs it.
				if (s==1)
					cmd2.CommandText = "alter FUNCTION eng_numbtext (@s1 nvarchar(50),@s2 nvarchar(50)) RETURNS nvarchar(50) AS BEGIN declare @d nvarchar(50);set @d=ltrim(rtrim(@s1)) + '+' +  ltrim(rtrim(@s2));RETURN @d;END";
				if (s==2)
					cmd2.CommandText = "alter FUNCTION eng_numbtext (@s1 nvarchar(50),@s2 nvarchar(50)) RETURNS nvarchar(50) AS BEGIN declare @d nvarchar(50);set @d=ltrim(rtrim(@s2)) + '+' +  ltrim(rtrim(@s1));RETURN @d;END";

				conn1.Open();
				cmd2.ExecuteNonQuery();
				
			}
			catch (SqlException SqlEx)
			{
				MessageBox.Show(SqlEx.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
				run_sp.set_exception_log("main(class)", "AlterFunction_eng_numbtext", SqlEx.Message.setlenformsg(), "0");

			}
			catch (Exception ex)
			{
				run_sp.set_exception_log("main(class)", "no_sp,AlterFunction_eng_numbtext", ex.Message.setlenformsg(), "");
			}
			finally
			{
				conn1.Close();
			}

		}

		/// <summary>
		/// Runs stored procedure chk_sarfasl_kala for st and idcast and reads cod and nam_kala from
		/// the first row. cod 0 returns true. Codes 1 to 36 show a message naming the item and
		/// return false. Any other code falls through to true. Any exception, including an empty
		/// result set, returns false.
		/// </summary>
		public static bool chk_idtaf_kala(int st, int idcast)
		{
			string nam_kala = "";
			string msg = "";
			int chk = 0;
			DataTable dtbl = new DataTable();
			try
			{
				conn.Open();
				SqlCommand cmd = conn.CreateCommand();
				cmd.CommandText = "chk_sarfasl_kala";
				cmd.CommandType = System.Data.CommandType.StoredProcedure;
				cmd.Parameters.AddWithValue("@st", st);
				cmd.Parameters.AddWithValue("@idcast", idcast);

				
				SqlDataAdapter da1 = new SqlDataAdapter(cmd);
				dtbl.Clear();
				da1.Fill(dtbl);
				// cod goes through ToString before conversion, so a DBNull becomes an empty
				// string. Convert.ToInt32 then throws FormatException and the method returns
				// false.
				chk = Convert.ToInt32(dtbl.Rows[0]["cod"].ToString());
				nam_kala = dtbl.Rows[0]["nam_kala"].ToString();
				


			}

			catch (SqlException SqlEx)
			{
				MessageBox.Show(SqlEx.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
				run_sp.set_exception_log("main", "chk_sarfasl_kala", SqlEx.Message.setlenformsg(), "");
				return false;


			}
			catch (Exception ex) 
			{
				run_sp.set_exception_log("main", "chk_sarfasl_kala", ex.Message.setlenformsg(), "");
				return false;
			}
			finally
			{
				conn.Close();
				// Disposing the table is harmless here because chk and nam_kala already hold
				// copies of the needed values.
				dtbl.Dispose();

			}
			// Codes come in pairs per posting category. The odd code says the detail code for the
			// item is not set; the even code says the detail heading for it does not exist. The
			// categories include sales, sales discount, duties and tax, purchase or stock,
			// purchase discount, sales return, purchase return, work in progress, finished goods,
			// cost of goods sold and inventory. Some pairs repeat the same text.
			if (chk==0)
				return true;
			else if (chk == 1)
			{
				msg = "کد تفضیل برای ثبت فروش " + nam_kala + " مشخص نشده است ";
				MessageBox.Show(msg, "صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
				return false;

			} 
			else if (chk == 2)
			{
				msg = "سر فصل تفضیل برای ثبت فروش " + nam_kala + " وجود ندارد ";
				MessageBox.Show(msg, "صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
				return false;
			}
			else if (chk == 3)
			{
				msg = "کد تفضیل برای ثبت تخفیف فروش " + nam_kala + " مشخص نشده است ";
				MessageBox.Show(msg, "صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
				return false;
			}
			else if (chk == 4)
			{
				msg = "سر فصل تفضیل برای ثبت تخفیف فروش " + nam_kala + " وجود ندارد ";
				MessageBox.Show(msg, "صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
				return false;
			}
			else if (chk == 5)
			{
				msg = " کد تفضیل برای ثبت عوارض ومالیات   " + nam_kala + " مشخص نشده است ";
				MessageBox.Show(msg, "صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
				return false;
			}
			else if (chk == 6)
			{
				msg = " سر فصل تفضیل برای ثبت عوارض مالیات  " + nam_kala + " وجود ندارد ";
				MessageBox.Show(msg, "صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
				return false;
			}
			else if (chk == 7)
			{
				msg = "   کد تفضیل برای ثبت خرید یا موجودی مواد وکالا  " + nam_kala + " مشخص نشده است ";
				MessageBox.Show(msg, "صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
				return false;
			}
			else if (chk == 8)
			{
				msg = " سر فصل تفضیل برای ثبت خرید یا موجودی مواد وکالا مشخص نشده است " + nam_kala + " وجود ندارد ";
				MessageBox.Show(msg, "صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
				return false;
			}
			
			else if (chk == 9)
			{
				msg = " کد تفضیل برای ثبت تخفیف خرید   " + nam_kala + " مشخص نشده است ";
				MessageBox.Show(msg, "صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
				return false;
			}
			else if (chk == 10)
			{
				msg = " سر فصل تفضیل برای تخفیف خرید  " + nam_kala + " وجود ندارد ";
				MessageBox.Show(msg, "صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
				return false;
			}

			else if (chk == 11)
			{
				msg = " کد تفضیل برای ثبت عوارض ومالیات   " + nam_kala + " مشخص نشده است ";
				MessageBox.Show(msg, "صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
				return false;
			}
			else if (chk == 12)
			{
				msg = " سر فصل تفضیل برای عوارض ومالیات  " + nam_kala + " وجود ندارد ";
				MessageBox.Show(msg, "صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
				return false;
			}
			else if (chk == 13)
			{
				msg = " کد تفضیل برای ثبت برگشت فروش   " + nam_kala + " مشخص نشده است ";
				MessageBox.Show(msg, "صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
				return false;
			}
			else if (chk == 14)
			{
				msg = " سر فصل تفضیل برای برگشت فروش  " + nam_kala + " وجود ندارد ";
				MessageBox.Show(msg, "صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
				return false;
			}
			else if (chk == 15)
			{
				msg = " کد تفضیل برای ثبت تخفیف فروش   " + nam_kala + " مشخص نشده است ";
				MessageBox.Show(msg, "صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
				return false;
			}
			else if (chk == 16)
			{
				msg = " سر فصل تفضیل برای تخفیف فروش  " + nam_kala + " وجود ندارد ";
				MessageBox.Show(msg, "صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
				return false;
			}
			else if (chk == 17)
			{
				msg = " کد تفضیل برای ثبت عوارض ومالیات   " + nam_kala + " مشخص نشده است ";
				MessageBox.Show(msg, "صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
				return false;
			}
			else if (chk == 18)
			{
				msg = " سر فصل تفضیل برای عوارض ومالیات  " + nam_kala + " وجود ندارد ";
				MessageBox.Show(msg, "صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
				return false;
			}
			else if (chk == 19)
			{
				msg = " کد تفضیل برای ثبت برگشت خرید   " + nam_kala + " مشخص نشده است ";
				MessageBox.Show(msg, "صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
				return false;
			}
			else if (chk == 20)
			{
				msg = " سر فصل تفضیل برای برگشت خرید  " + nam_kala + " وجود ندارد ";
				MessageBox.Show(msg, "صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
				return false;
			}
			else if (chk == 21)
			{
				msg = " کد تفضیل برای ثبت تخفیف خرید   " + nam_kala + " مشخص نشده است ";
				MessageBox.Show(msg, "صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
				return false;
			}
			else if (chk == 22)
			{
				msg = " سر فصل تفضیل برای تخفیف خرید  " + nam_kala + " وجود ندارد ";
				MessageBox.Show(msg, "صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
				return false;
			}
			else if (chk == 23)
			{
				msg = " کد تفضیل برای ثبت عوارض ومالیات   " + nam_kala + " مشخص نشده است ";
				MessageBox.Show(msg, "صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
				return false;
			}
			else if (chk == 24)
			{
				msg = " سر فصل تفضیل برای عوارض ومالیات  " + nam_kala + " وجود ندارد ";
				MessageBox.Show(msg, "صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
				return false;
			}
	   
			else if (chk == 25)
			{
				msg = " کد تفضیل برای ثبت کالای در جریان ساخت   " + nam_kala + " مشخص نشده است ";
				MessageBox.Show(msg, "صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
				return false;
			}
			else if (chk == 26)
			{
				msg = " سر فصل تفضیل برای کالای در جریان ساخت  " + nam_kala + " وجود ندارد ";
				MessageBox.Show(msg, "صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
				return false;
			}
			else if (chk == 27)
			{
				msg = " کد تفضیل برای ثبت کالای در جریان ساخت   " + nam_kala + " مشخص نشده است ";
				MessageBox.Show(msg, "صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
				return false;
			}
			else if (chk == 28)
			{
				msg = " سر فصل تفضیل برای کالای در جریان ساخت  " + nam_kala + " وجود ندارد ";
				MessageBox.Show(msg, "صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
				return false;
			}
			
			else if (chk == 29)
			{
				msg = " کد تفضیل برای ثبت کالای ساخته شده   " + nam_kala + " مشخص نشده است ";
				MessageBox.Show(msg, "صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
				return false;
			}
			else if (chk == 30)
			{
				msg = " سر فصل تفضیل برای کالای ساخته شده  " + nam_kala + " وجود ندارد ";
				MessageBox.Show(msg, "صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
				return false;
			}
			else if (chk == 31)
			{
				msg = " کد تفضیل برای ثبت  قیمت تمام شده کالای فروش رفته   " + nam_kala + " مشخص نشده است ";
				MessageBox.Show(msg, "صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
				return false;
			}
			else if (chk == 32)
			{
				msg = " سر فصل تفضیل برای قیمت تمام شده کالای فروش رفته  " + nam_kala + " وجود ندارد ";
				MessageBox.Show(msg, "صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
				return false;
			}
			else if (chk == 33)
			{
				msg = " کد تفضیل برای ثبت  قیمت تمام شده کالای فروش رفته   " + nam_kala + " مشخص نشده است ";
				MessageBox.Show(msg, "صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
				return false;
			}
			else if (chk == 34)
			{
				msg = " سر فصل تفضیل برای قیمت تمام شده کالای فروش رفته  " + nam_kala + " وجود ندارد ";
				MessageBox.Show(msg, "صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
				return false;
			}

			else if (chk == 35)
			{
				msg = " کد تفضیل برای ثبت  موجودی کالا   " + nam_kala + " مشخص نشده است ";
				MessageBox.Show(msg, "صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
				return false;
			}
			else if (chk == 36)
			{
				msg = " سر فصل تفضیل برای موجودی کالا  " + nam_kala + " وجود ندارد ";
				MessageBox.Show(msg, "صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
				return false;
			}
			// Reached only for codes outside 0 to 36, which are treated as passing.
			return true;

		}
		
		 /// <summary>
		///تابع چک تاریخ های وارد شده 
		/// </summary>

		 public static bool Is_DateLimitOK(string persianDate)
		{
			// The input passes through machdate before isdatep validates it. An invalid date
			// returns false without any message.
			if (isdatep(machdate(persianDate)) == false)
				return false;

			// Reads the allowed posting range from userseting; only the first row is used.
			DataSet dstf = mainclass.selsql(@"select FDate,EDate from userseting");

			// A DataRow indexer returns DBNull rather than null, so the null tests here pass even
			// for empty columns. The IsNullOrEmpty checks below catch a missing value, because
			// DBNull converts to an empty string. With no settings row, the method returns false
			// silently.
			if (dstf.Tables[0].Rows.Count > 0 && dstf.Tables[0].Rows[0]["FDate"] != null && dstf.Tables[0].Rows[0]["EDate"] != null)
			{
				if (string.IsNullOrEmpty(dstf.Tables[0].Rows[0]["FDate"].ToString()))
				{
					MessageBox.Show("محدوده تاریخ ثبت اسناد مشخص نشده است لطفا با مراجعه به منوی تنظیمات کلی محدوده ثبت اسناد را مشخص کنید");
					return false;
				}
				else if (string.IsNullOrEmpty(dstf.Tables[0].Rows[0]["EDate"].ToString()))
				{
					MessageBox.Show("محدوده تاریخ ثبت اسناد مشخص نشده است لطفا با مراجعه به منوی تنظیمات کلی محدوده ثبت اسناد را مشخص کنید");
					return false;
				}
				else
				{
					// DateTime.Parse uses the current culture, and nothing in this method catches
					// a parse failure, so a malformed stored value throws to the caller.
					DateTime fdate = DateTime.Parse(dstf.Tables[0].Rows[0]["FDate"].ToString());
					DateTime edate = DateTime.Parse(dstf.Tables[0].Rows[0]["EDate"].ToString());
					DateTime util = DateTime.Parse(mainclass.ToSmalMiladiDate(machdate(persianDate)));

					// Both ends of the range are inclusive: a date equal to FDate or to EDate
					// passes, and a date one day before FDate fails.
					if (DateTime.Compare(util, fdate) >= 0 && DateTime.Compare(edate,util)>=0)
						return true;
					else
						return false;
                    
				}

			}
			else
			{
				return false;
			}

		}


		/// <summary>
		///  تابع چک تاریخ ودر نظر نگر فتن آینده با توجه به زمان ثبت سند 
		/// </summary>
		public static bool Is_DateOkForFuture(string persianDate)
		{
			try
			{
				// Same validation as in Is_DateLimitOK; an invalid date returns false without a
				// message.
				if (isdatep(machdate(persianDate)) == false)
				return false;

			DataSet dstf = mainclass.selsql(@"select gfs46 from userseting");
					
					// As above, a DBNull column is not null, so the test that matters is the
					// comparison with "1". A missing or empty value counts as future dates not
					// being allowed.
					if (dstf.Tables[0].Rows.Count > 0 && dstf.Tables[0].Rows[0]["gfs46"] != null)
					{
						// When gfs46 is "1", future dates are accepted and no date comparison is
						// made.
						bool gfs46 = dstf.Tables[0].Rows[0]["gfs46"].ToString() == "1" ? true : false;
						if (gfs46)
							return true;
						else
						{
							DateTime util = DateTime.Parse(mainclass.ToSmalMiladiDate(machdate(persianDate)));

							// Compares against the current moment, including time of day. Only a
							// date strictly later than now fails; if the converted string carries
							// no time, today's date passes.
							if (DateTime.Compare(util, DateTime.Now) > 0 )
								return false;
							else
								return true;

						}
					}
					else
					{
						return false;
					}
			}
			catch (Exception ex)
			{
				// Any exception is shown to the user with its message shortened by setlenformsg,
				// and the method returns false. This includes a parse failure or a query error.
				MessageBox.Show(ex.Message.setlenformsg(), "صبا");
				return false;
			}

		}


		/// <summary>
		/// محاسبه یک عبارت 
		/// </summary>
		public static string calc_sql(string txt) 
		{

            string vl = "";
            // Wraps the text in a SELECT so that the database evaluates it. For example, "2*3+1"
            // becomes "select 2*3+1 as c", and the method returns "7".
            vl = "select " + txt + " as c";

            try
            {

                DataSet ds = mainclass.selsql(vl);
                // Checks only that a table exists, not that it has rows. A row-less result makes
                // Rows[0] throw, and that exception is handled by the catch below.
                if (ds.Tables.Count > 0)
                {
					// A NULL result converts to an empty string, the same value returned on
					// failure.
					vl = ds.Tables[0].Rows[0]["c"].ToString();
                }
            }
            catch (Exception)
            {

                // Any failure, including a syntax error in txt, yields an empty string, so callers
                // cannot tell an error from an empty result.
                vl = "";
            }
            return vl;

		}


	}
	
}
