/*
 * Runs stored procedure lt2_sp with four values over one class-wide connection, logging SQL errors
 * instead of throwing them.
 */
using System;
using System.Data.SqlClient;

namespace CYVELIN
{
    class last
    {
        /// <summary>
        /// Built once for the class; each call opens and closes this same object.
        /// </summary>
        public static SqlConnection conn = new SqlConnection(mainclass.ConString());
        public static void lt2(int idc, float man, string ts, DateTime dt)
        {
            try
            {
                conn.Open();
                SqlCommand com = conn.CreateCommand();
                com.CommandText = "lt2_sp";
                // CommandTimeout is in seconds, so 15000 allows about four hours.
                com.CommandTimeout = 15000;
                com.CommandType = System.Data.CommandType.StoredProcedure;
                com.Parameters.AddWithValue("@idcast", idc);
                com.Parameters.AddWithValue("@mand", man);
                com.Parameters.AddWithValue("@tsh", ts);
                com.Parameters.AddWithValue("dat", dt);
                com.ExecuteNonQuery();
            }
            catch (SqlException s)
            {
                run_sp.set_exception_log("last", "lt2_sp()", extention.setlenformsg(s.Message), "");
            }
            finally
            {
                // Runs on success or failure, leaving the connection closed for the next call;
                // non-SQL exceptions still propagate afterwards.
                conn.Close();
            }
        }
    }
}
