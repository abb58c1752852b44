/*
 * Looks up a single decimal by running the stored procedure lastsandogh_select for a date and id.
 * It returns 0 when there is no row, when the value is blank, or when the call fails. SQL errors
 * are shown to the user and logged; other errors are only logged.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data;



namespace CYVELIN
{
    partial class run_sp
    {
        internal static decimal lastsandogh_select(DateTime dat, int id)
          {


              SqlConnection con = new SqlConnection(mainclass.ConString());
              DataSet ds = new DataSet();
              try
              {
                  con.Open();
                  SqlCommand cmd = con.CreateCommand();
                  cmd.CommandText = "lastsandogh_select";
                  // CommandTimeout is in seconds, so 15000 allows about four hours.
                  cmd.CommandTimeout = 15000;
                  cmd.CommandType = System.Data.CommandType.StoredProcedure;

                  cmd.Parameters.AddWithValue("@dat", dat);
                  cmd.Parameters.AddWithValue("@id", id);
                    

                  SqlDataAdapter da = new SqlDataAdapter(cmd);

                  ds.Clear();

                  da.Fill(ds);
                  // Only the first row of the first result table is read; an empty result gives 0.
                  if (ds.Tables[0].Rows.Count == 0)
                      return 0;
                  // DBNull becomes an empty string through ToString, so a null Expr1 also gives 0
                  // instead of a Convert failure.
                  if (!string.IsNullOrEmpty(ds.Tables[0].Rows[0]["Expr1"].ToString().Trim()))
                  {
                      return Convert.ToDecimal(ds.Tables[0].Rows[0]["Expr1"]);
                  }
                  else
                      return 0;
              }
              catch (SqlException sqlErr)
              {
                  MessageBox.Show(sqlErr.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error,
                      MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                  set_exception_log("run_sp(class)", "lastsandogh_select", sqlErr.Message.setlenformsg(), "0");
              }
              catch (Exception ex)
              {
                  set_exception_log("run_sp(class)", "no_sp,lastsandogh_select()", ex.Message.setlenformsg(), "");
              }
              finally
              {
                  // Runs on every path, including the early returns inside try.
                  con.Close();
              }
              // Reached only after a caught exception.
              return 0;
        }
        ///begin naghd_sp

        ///end naghd_sp
        ///  begin   naghd2_sp


    


    
     /////end naghd2_sp




        //////begin del_chkd



//////end del_chkd

        //////chkstut1_sp
        //////end chkstut1_sp


        /// begin chk_sp










                 

        //end chk_sp

    }
}
