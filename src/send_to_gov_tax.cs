/*
 * Drives the stored procedure fill_tbl_tax in three modes chosen by the @st parameter. Mode 10
 * lists the rows to process, mode 2 runs once per idtot without reading any results, and mode 11
 * returns rows that become Tax_invoice objects. send calls get_factors once, then for each row
 * calls fill_tables and get_list in that order, so each read follows the mode 2 run for that
 * idtot. Every helper opens its own connection and closes it in finally, and database errors are
 * shown in a message box and not rethrown.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Data;

namespace CYVELIN
{
    class send_to_gov_tax
    {
        /// <summary>
        /// Returns true once the loop ends, since there is no false path. An exception raised
        /// outside the helpers' try blocks propagates instead.
        /// </summary>
        public static bool send()
        {
            DataSet ds = new DataSet();
            int idtot = 0;
            ds=get_factors();
            for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
            {
                // A DBNull idtot becomes an empty string here, which Convert.ToInt32 rejects with
                // a FormatException.
                idtot=Convert.ToInt32(ds.Tables[0].Rows[i]["idtot"].ToString());
                fill_tables(idtot);
                List<Tax_invoice> bills = new List<Tax_invoice>();
                bills=get_list();
                MessageBox.Show(bills.ToString());
            }
            return true;
           
        }
        static List<Tax_invoice> get_list()
        {
            List<Tax_invoice> list1 = new List<Tax_invoice>();
            DataSet ds2 = get_data();
            for (int i = 0; i < ds2.Tables[0].Rows.Count;i++ )
            {
                // Each row yields a Tax_invoice left at its default values, because no column is
                // read from the row.
                Tax_invoice t=new Tax_invoice();
                list1.Add(t);
            }
            return list1;
        }
        static DataSet get_data()
        {
            SqlConnection cn = new SqlConnection(mainclass.ConString());
            SqlCommand cmd = new SqlCommand();
            DataSet dst = new DataSet();
            cmd.Connection = cn;
            try
            {
                cmd.CommandType = CommandType.StoredProcedure;
                // CommandTimeout is in seconds, so 15000 allows about 4 hours 10 minutes before
                // the call times out.
                cmd.CommandTimeout = 15000;
                cmd.CommandText = "fill_tbl_tax";
                cmd.Parameters.AddWithValue("@st", 11);
                SqlDataAdapter db = new SqlDataAdapter(cmd);
                cn.Open();
                db.Fill(dst);
            }
            catch (SqlException exp)
            {
                 MessageBox.Show(exp.Message);
            }
            catch (Exception exp)
            {
                 MessageBox.Show(exp.Message);
            }
            finally
            {
                 // When Fill fails, dst is still returned, holding whatever tables were filled,
                 // possibly none.
                 cn.Close();
            }
            return dst;
        }
        static DataSet get_factors()
        {
            SqlConnection cn = new SqlConnection(mainclass.ConString());
            SqlCommand cmd = new SqlCommand();
            DataSet dst = new DataSet();
            cmd.Connection = cn;
            try
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandTimeout = 15000;
                cmd.CommandText = "fill_tbl_tax";
                cmd.Parameters.AddWithValue("@st", 10);
                SqlDataAdapter db = new SqlDataAdapter(cmd);
                cn.Open();
                db.Fill(dst);
            }
            catch (SqlException exp)
            {
                 MessageBox.Show(exp.Message);
            }
            catch (Exception exp)
            {
                 MessageBox.Show(exp.Message);
            }
            finally
            {
                 cn.Close();
            }
            return dst;
        }
        static void fill_tables(int idtot)
        {
            SqlConnection cn = new SqlConnection(mainclass.ConString());
            SqlCommand cmd = new SqlCommand();
            cmd.Connection = cn;
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.CommandTimeout = 15000;
            cmd.CommandText = "fill_tbl_tax";
            try
            {
                cmd.Parameters.AddWithValue("@st", 2);
                cmd.Parameters.AddWithValue("@idtot", idtot);
                cn.Open();
                // The rows-affected count from ExecuteNonQuery is ignored, so only an exception
                // signals failure, and any exception is swallowed after its message is shown.
                cmd.ExecuteNonQuery();
            }
            catch (SqlException exp)
            {
                 MessageBox.Show(exp.Message);
            }
            catch (Exception exp)
            {
                 MessageBox.Show(exp.Message);
            }
            finally
            {
                 cn.Close();
            }
            
        }
    }
}
