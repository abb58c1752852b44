using System;
using System.Data;
using System.Data.SqlClient;

namespace CYVELIN
{
    partial class RptClass
    {
        /// <summary>
        /// Returns Report74_V after AllReports_SP has prepared it for one date (st 145). Only
        /// @dat1 is sent; the report takes no end date.
        /// </summary>
        public System.Data.DataTable report74(DateTime date1)
        {
            SqlCommand Cmd = new SqlCommand("AllReports_SP", new SqlConnection(mainclass.ConString()));
            Cmd.CommandType = CommandType.StoredProcedure;
            Cmd.Parameters.AddWithValue("@dat1", date1);
            Cmd.Parameters.AddWithValue("@st", 145);
            Cmd.Connection.Open();
            Cmd.CommandTimeout = 150000;
            Cmd.ExecuteNonQuery();
            Cmd.Connection.Close();

            SqlCommand cmd = new SqlCommand("select * from Report74_V", new SqlConnection(mainclass.ConString()));
            SqlDataAdapter sda = new SqlDataAdapter(cmd);
            DataTable ds = new DataTable();
            sda.Fill(ds);
            return ds;
        }
    }
}
