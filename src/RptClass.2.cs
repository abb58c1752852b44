/*
 * Builds the data behind a set of accounting reports by calling SQL Server stored procedures over
 * connections made from mainclass.ConString(). Most methods use a two-step pattern. First they run
 * a procedure with ExecuteNonQuery on one connection and close it. Then they read a matching
 * Report..._V view through a SqlDataAdapter on a second connection and return the rows as a
 * DataTable. Several methods share one procedure and differ only in the @st value and the view
 * they read afterwards. The two DataSet methods and rptdockol return the procedure's own result
 * sets instead. Only the first four methods catch exceptions; the rest let any failure reach the
 * caller.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Data;

namespace CYVELIN
{
   //-----------------------ايجاد تراز آزمايشي صادره مانده در تاريخ
   partial class RptClass
   {
      /// <summary>
      /// Returns the result sets of printtotcast_fillreport_v_obdato as one DataSet, or null after
      /// showing any error to the user. Callers must check for null. No timeout is set here, so the
      /// provider's default command timeout applies, unlike the other reports in this class.
      /// </summary>
      public DataSet  fill_report_totcast_obdato()
      {
         try
            {
                DataSet    ds=new DataSet ();
                ds.Clear();
                // The connection is left closed here. SqlDataAdapter.Fill opens it for the call
                // and closes it again, because it was closed on entry.
                SqlCommand cmd = new SqlCommand("printtotcast_fillreport_v_obdato", new SqlConnection(mainclass.ConString()));
                cmd.CommandType = CommandType.StoredProcedure;
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                // Fill adds one DataTable per result set the procedure returns, named Table,
                // Table1 and so on. A procedure returning two result sets leaves ds.Tables.Count
                // at 2, with the second set in ds.Tables["Table1"].
                da.Fill(ds);

                return ds;
            }
            catch(Exception pers)          
            {           
                // Every exception type lands here, including a failed connection or a missing
                // procedure. The message goes through extention.setlenformsg before it is shown,
                // and control then falls through to the null return below.
                MessageBox.Show(extention.setlenformsg(pers.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK,
                MessageBoxIcon.Error,
                MessageBoxDefaultButton.Button1,
                MessageBoxOptions.RightAlign);
            }
            // Reached only through the catch block, so a null result always means an error box has
            // already been shown.
            return null;
      }
      //--------------------------
      public DataSet fill_report_totcast_viewtot()
      {
         // Same flow as fill_report_totcast_obdato but against printtotcast_fillreport_viewtot,
         // and with an explicit timeout on the procedure call.
         try
         {

            DataSet ds = new DataSet();
            ds.Clear();
            SqlCommand cmd = new SqlCommand("printtotcast_fillreport_viewtot", new SqlConnection(mainclass.ConString()));
            // CommandTimeout is measured in seconds, so 150000 allows about 41.7 hours (150000 /
            // 3600) before the call is abandoned. A value of 0 would mean no limit at all.
            cmd.CommandTimeout = 150000;
            cmd.CommandType = CommandType.StoredProcedure;
            SqlDataAdapter da = new SqlDataAdapter(cmd);
            // The timeout set above covers this Fill, because the adapter executes cmd itself as
            // its select command.
            da.Fill(ds);

            return ds;
         }
         catch (Exception pers)
         {
            MessageBox.Show(extention.setlenformsg(pers.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK,
            MessageBoxIcon.Error,
            MessageBoxDefaultButton.Button1,
            MessageBoxOptions.RightAlign);
         }
         // Callers must check for null here too. A DataSet with zero tables is a different case:
         // it means the call succeeded but the procedure returned no result sets.
         return null;
      }
      //--------------------------------------------گزارش تارز امتحاني صادره موردپسند-------------
      public DataTable printtotcast_AR(int id1, int id2, int idcast)
      {
            
         // Created before the try so the catch path can still return it. If the failure happens
         // before Fill, the caller gets an empty table with no columns rather than null.
         DataTable dt = new DataTable();
         try
         {
            SqlCommand cmd = new SqlCommand("printtotcast_AR", new SqlConnection(mainclass.ConString()));
            cmd.CommandType = CommandType.StoredProcedure;
            // All three ids are sent as int parameters, since AddWithValue infers SqlDbType.Int
            // from the C# int type.
            cmd.Parameters.AddWithValue("@id1", id1);
            cmd.Parameters.AddWithValue("@id2", id2);
            cmd.Parameters.AddWithValue("@idcast", idcast);
            // The connection must be open before ExecuteNonQuery, which, unlike
            // SqlDataAdapter.Fill, does not open a closed connection by itself.
            cmd.Connection.Open();
            // Setting the timeout after Open still works, because CommandTimeout is read when the
            // command executes.
            cmd.CommandTimeout = 150000;
            // Any rows the procedure returns are discarded here. The data handed back to the
            // caller comes from the view read next.
            cmd.ExecuteNonQuery();

            // A second connection, with the default 30-second timeout, reads Reportprinttotcast_V
            // only after the procedure call has returned. Swapping the two steps would read the
            // view before this call's procedure run.
            SqlCommand cmd1 = new SqlCommand("select * from Reportprinttotcast_V", new SqlConnection(mainclass.ConString()));
            SqlDataAdapter da = new SqlDataAdapter(cmd1);

            // Fill opens cmd1's closed connection, loads every row of the view, and closes that
            // connection again.
            da.Fill(dt);
            return dt;
         }
         catch(SqlException sqlex)
         {
            // Only SqlException is caught. Other exceptions, such as InvalidOperationException
            // from the command setup, propagate to the caller.
            MessageBox.Show(extention.setlenformsg(sqlex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK,
                MessageBoxIcon.Error,
                MessageBoxDefaultButton.Button1,
                MessageBoxOptions.RightAlign);
         }
         finally
         {
         }
         // Reached after a caught SqlException, so callers must treat an empty table as a possible
         // error that has already been reported.
         return dt;
      }
      //-------------------------------------------------------
      //--------------------------------------------گزارش تارز آزمايشي صادره عادي-------------
      public DataTable printtotcast2(int id1, int id2, int idcast)
      {

         DataTable dt = new DataTable();
         try
         {
            // Same two-step flow and error handling as printtotcast_AR, but against procedure
            // printtotcast2 with only @id1 and @id2 sent.
            SqlCommand cmd = new SqlCommand("printtotcast2", new SqlConnection(mainclass.ConString()));
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.AddWithValue("@id1", id1);
            cmd.Parameters.AddWithValue("@id2", id2);
            cmd.Connection.Open();
            cmd.CommandTimeout = 150000;
            cmd.ExecuteNonQuery();

            // Reads the same view as printtotcast_AR, so both methods return tables with the same
            // columns.
            SqlCommand cmd1 = new SqlCommand("select * from Reportprinttotcast_V", new SqlConnection(mainclass.ConString()));
            SqlDataAdapter da = new SqlDataAdapter(cmd1);

            da.Fill(dt);
            return dt;
         }
         catch (SqlException sqlex)
         {
            // As in printtotcast_AR, only SQL errors are shown here, and the empty table is then
            // returned to the caller.
            MessageBox.Show(extention.setlenformsg(sqlex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK,
                MessageBoxIcon.Error,
                MessageBoxDefaultButton.Button1,
                MessageBoxOptions.RightAlign);
         }
         finally
         {
         }
         return dt;
      }
      //-------------------------------------------------------
      //---------------------------------------------------گزارش تراز عملكرد------------------------
      public DataTable tot1(long nf)
      {
         // Procedure tot1 serves four reports, each followed by a read of its own view. It is
         // called with @st 1 here, with 2 in tot2, 3 in tot10 and 4 in tot11.
         SqlCommand cmd = new SqlCommand("tot1", new SqlConnection(mainclass.ConString()));
         cmd.CommandType = CommandType.StoredProcedure;
         // nf is sent as @rtext, and AddWithValue infers a bigint parameter from the C# long.
         cmd.Parameters.AddWithValue("@rtext", nf);
         cmd.Parameters.AddWithValue("@st", 1);
         // An explicit Open is required before ExecuteNonQuery. There is no try/catch in this
         // method, so a connection or SQL failure throws straight out to the caller.
         cmd.Connection.Open();
         cmd.CommandTimeout = 150000;
         cmd.ExecuteNonQuery();
         // The procedure's connection is closed before the view is read, so at most one of the
         // method's two connections is open at a time.
         cmd.Connection.Close();

         // Reads Reporttot1_V on a fresh connection with the default command timeout, unlike the
         // 150000-second limit used for the procedure.
         SqlCommand cmd1 = new SqlCommand("select * from Reporttot1_V", new SqlConnection(mainclass.ConString()));
         SqlDataAdapter da = new SqlDataAdapter(cmd1);
         DataTable dt = new DataTable();
         da.Fill(dt);
         return dt;
      }
      //---------------------------------------------------گزارش تراز وضعيت------------------------
      public DataTable tot2(long nf)
      {
         // Calls the same procedure as tot1(), but with @st 2, and then reads Reporttot2_V instead
         // of Reporttot1_V.
         SqlCommand cmd = new SqlCommand("tot1", new SqlConnection(mainclass.ConString()));
         cmd.CommandType = CommandType.StoredProcedure;
         cmd.Parameters.AddWithValue("@rtext", nf);
         cmd.Parameters.AddWithValue("@st", 2);
         cmd.Connection.Open();
         cmd.CommandTimeout = 150000;
         cmd.ExecuteNonQuery();
         cmd.Connection.Close();

         // The view is chosen by the method, not by @st. Pairing @st 2 with a different view name
         // would return that view's current contents instead.
         SqlCommand cmd1 = new SqlCommand("select * from Reporttot2_V", new SqlConnection(mainclass.ConString()));
         SqlDataAdapter da = new SqlDataAdapter(cmd1);
         DataTable dt = new DataTable();
         da.Fill(dt);
         return dt;
      }
      //--------------------------------------------------------
      //---------------------------------------------------گزارش تراز عملكرد مقايسه اي------------------------
      public DataTable tot3(long nf)
      {
         // Procedure tot3 backs two reports: tot3 sends @st 1 and reads Reporttot3_V, while tot4
         // sends @st 2 and reads Reporttot4_V.
         SqlCommand cmd = new SqlCommand("tot3", new SqlConnection(mainclass.ConString()));
         cmd.CommandType = CommandType.StoredProcedure;
         cmd.Parameters.AddWithValue("@rtext", nf);
         cmd.Parameters.AddWithValue("@st", 1);
         cmd.Connection.Open();
         cmd.CommandTimeout = 150000;
         cmd.ExecuteNonQuery();
         cmd.Connection.Close();

         // Read only after the procedure connection has been closed, so the view is queried after
         // the procedure call has finished.
         SqlCommand cmd1 = new SqlCommand("select * from Reporttot3_V", new SqlConnection(mainclass.ConString()));
         SqlDataAdapter da = new SqlDataAdapter(cmd1);
         DataTable dt = new DataTable();
         da.Fill(dt);
         return dt;
      }
      //---------------------------------------------------گزارش تراز وضعيت مقايسه اي------------------------
      public DataTable tot4(long nf)
      {
         // Same procedure as tot3(), differing only in @st 2 and the view name that follows.
         SqlCommand cmd = new SqlCommand("tot3", new SqlConnection(mainclass.ConString()));
         cmd.CommandType = CommandType.StoredProcedure;
         cmd.Parameters.AddWithValue("@rtext", nf);
         cmd.Parameters.AddWithValue("@st", 2);
         cmd.Connection.Open();
         cmd.CommandTimeout = 150000;
         cmd.ExecuteNonQuery();
         cmd.Connection.Close();

         SqlCommand cmd1 = new SqlCommand("select * from Reporttot4_V", new SqlConnection(mainclass.ConString()));
         SqlDataAdapter da = new SqlDataAdapter(cmd1);
         DataTable dt = new DataTable();
         da.Fill(dt);
         return dt;
      }
      //-----------------------------------------------------------------
      //---------------------------------------------------گزارش تراز فعاليت------------------------
      public DataTable tot5(long nf)
      {
         // Procedure tot5 pairs with tot6 in the same way as tot1/tot2 and tot3/tot4. Here it runs
         // with @st 1 and is followed by Reporttot5_V.
         SqlCommand cmd = new SqlCommand("tot5", new SqlConnection(mainclass.ConString()));
         cmd.CommandType = CommandType.StoredProcedure;
         cmd.Parameters.AddWithValue("@rtext", nf);
         cmd.Parameters.AddWithValue("@st", 1);
         cmd.Connection.Open();
         cmd.CommandTimeout = 150000;
         cmd.ExecuteNonQuery();
         cmd.Connection.Close();

         SqlCommand cmd1 = new SqlCommand("select * from Reporttot5_V", new SqlConnection(mainclass.ConString()));
         SqlDataAdapter da = new SqlDataAdapter(cmd1);
         DataTable dt = new DataTable();
         da.Fill(dt);
         return dt;
      }
      //---------------------------------------------------گزارش تراز فعاليت مقايسه اي------------------------
      public DataTable tot6(long nf)
      {
         // Same procedure as tot5(), with @st 2, followed by a read of Reporttot6_V.
         SqlCommand cmd = new SqlCommand("tot5", new SqlConnection(mainclass.ConString()));
         cmd.CommandType = CommandType.StoredProcedure;
         cmd.Parameters.AddWithValue("@rtext", nf);
         cmd.Parameters.AddWithValue("@st", 2);
         cmd.Connection.Open();
         cmd.CommandTimeout = 150000;
         cmd.ExecuteNonQuery();
         cmd.Connection.Close();

         SqlCommand cmd1 = new SqlCommand("select * from Reporttot6_V", new SqlConnection(mainclass.ConString()));
         SqlDataAdapter da = new SqlDataAdapter(cmd1);
         DataTable dt = new DataTable();
         da.Fill(dt);
         return dt;
      }
      //------------------------------------------------------------------
      
      
      //---------------------------------------------------گزارش تراز حسابها------------------------
      public DataTable tot10(long nf)
      {
         // A third use of procedure tot1, with @st 3, followed by Reporttot10_V. The method number
         // and the @st value do not match.
         SqlCommand cmd = new SqlCommand("tot1", new SqlConnection(mainclass.ConString()));
         cmd.CommandType = CommandType.StoredProcedure;
         cmd.Parameters.AddWithValue("@rtext", nf);
         cmd.Parameters.AddWithValue("@st", 3);
         cmd.Connection.Open();
         cmd.CommandTimeout = 150000;
         cmd.ExecuteNonQuery();
         cmd.Connection.Close();

         SqlCommand cmd1 = new SqlCommand("select * from Reporttot10_V", new SqlConnection(mainclass.ConString()));
         SqlDataAdapter da = new SqlDataAdapter(cmd1);
         DataTable dt = new DataTable();
         da.Fill(dt);
         return dt;
      }
      //---------------------------------------------------گزارش تراز حسابها اشخاص------------------------
      public DataTable tot11(long nf)
      {
         // The fourth use of procedure tot1, with @st 4, followed by Reporttot11_V.
         SqlCommand cmd = new SqlCommand("tot1", new SqlConnection(mainclass.ConString()));
         cmd.CommandType = CommandType.StoredProcedure;
         cmd.Parameters.AddWithValue("@rtext", nf);
         cmd.Parameters.AddWithValue("@st", 4);
         cmd.Connection.Open();
         cmd.CommandTimeout = 150000;
         cmd.ExecuteNonQuery();
         cmd.Connection.Close();

         SqlCommand cmd1 = new SqlCommand("select * from Reporttot11_V", new SqlConnection(mainclass.ConString()));
         SqlDataAdapter da = new SqlDataAdapter(cmd1);
         DataTable dt = new DataTable();
         da.Fill(dt);
         return dt;
      }
      //-----------------------------------------------------------------
      
      
      
      //-------------------- گزارش دفتر كل حسابها-----------------
      public DataTable retmp0(long nf)
      {
         // The retmp methods send nf as @text99 rather than @rtext, and every one of them fixes
         // @st at 1.
         SqlCommand cmd = new SqlCommand("retmp0", new SqlConnection(mainclass.ConString()));
         cmd.CommandType = CommandType.StoredProcedure;
         cmd.Parameters.AddWithValue("@text99", nf);
         cmd.Parameters.AddWithValue("@st", 1);
         cmd.Connection.Open();
         cmd.CommandTimeout = 150000;
         cmd.ExecuteNonQuery();
         cmd.Connection.Close();

         // Each retmp method reads a view named after its own number, here Reportretmp0_V, using
         // the same procedure-then-view order as the tot methods.
         SqlCommand cmd1 = new SqlCommand("select * from Reportretmp0_V", new SqlConnection(mainclass.ConString()));
         SqlDataAdapter da = new SqlDataAdapter(cmd1);
         DataTable dt = new DataTable();
         da.Fill(dt);
         return dt;
      }
      //----------گزارش گردش حسابها--  --------
      public DataTable retmp3(long nf)
      {
         // Plain variant of the retmp3 pair, and the same flow as retmp0 under a different
         // procedure and view name.
         SqlCommand cmd = new SqlCommand("retmp3", new SqlConnection(mainclass.ConString()));
         cmd.CommandType = CommandType.StoredProcedure;
         cmd.Parameters.AddWithValue("@text99", nf);
         cmd.Parameters.AddWithValue("@st", 1);
         cmd.Connection.Open();
         cmd.CommandTimeout = 150000;
         cmd.ExecuteNonQuery();
         cmd.Connection.Close();

         SqlCommand cmd1 = new SqlCommand("select * from Reportretmp3_V", new SqlConnection(mainclass.ConString()));
         SqlDataAdapter da = new SqlDataAdapter(cmd1);
         DataTable dt = new DataTable();
         da.Fill(dt);
         return dt;
      }
      public DataTable retmp3_AR(long nf)
      {
         // Differs from retmp3 only in the procedure it runs. Both methods read Reportretmp3_V, so
         // their results have the same columns.
         SqlCommand cmd = new SqlCommand("retmp3_AR", new SqlConnection(mainclass.ConString()));
         cmd.CommandType = CommandType.StoredProcedure;
         cmd.Parameters.AddWithValue("@text99", nf);
         cmd.Parameters.AddWithValue("@st", 1);
         cmd.Connection.Open();
         cmd.CommandTimeout = 150000;
         cmd.ExecuteNonQuery();
         cmd.Connection.Close();

         SqlCommand cmd1 = new SqlCommand("select * from Reportretmp3_V", new SqlConnection(mainclass.ConString()));
         SqlDataAdapter da = new SqlDataAdapter(cmd1);
         DataTable dt = new DataTable();
         da.Fill(dt);
         return dt;
      }
      
      //------گزارش تفصيلي حسابها -------
      public DataTable retmp4(long nf)
      {
         // Same flow as retmp3 with procedure retmp4. The matching _AR method below also reads
         // Reportretmp4_V.
         SqlCommand cmd = new SqlCommand("retmp4", new SqlConnection(mainclass.ConString()));
         cmd.CommandType = CommandType.StoredProcedure;
         cmd.Parameters.AddWithValue("@text99", nf);
         cmd.Parameters.AddWithValue("@st", 1);
         cmd.Connection.Open();
         cmd.CommandTimeout = 150000;
         cmd.ExecuteNonQuery();
         cmd.Connection.Close();

         SqlCommand cmd1 = new SqlCommand("select * from Reportretmp4_V", new SqlConnection(mainclass.ConString()));
         SqlDataAdapter da = new SqlDataAdapter(cmd1);
         DataTable dt = new DataTable();
         da.Fill(dt);
         return dt;
      }
      public DataTable retmp4_AR(long nf)
      {
         // Runs retmp4_AR but returns rows from the shared Reportretmp4_V view, just as the plain
         // retmp4 does.
         SqlCommand cmd = new SqlCommand("retmp4_AR", new SqlConnection(mainclass.ConString()));
         cmd.CommandType = CommandType.StoredProcedure;
         cmd.Parameters.AddWithValue("@text99", nf);
         cmd.Parameters.AddWithValue("@st", 1);
         cmd.Connection.Open();
         cmd.CommandTimeout = 150000;
         cmd.ExecuteNonQuery();
         cmd.Connection.Close();

         SqlCommand cmd1 = new SqlCommand("select * from Reportretmp4_V", new SqlConnection(mainclass.ConString()));
         SqlDataAdapter da = new SqlDataAdapter(cmd1);
         DataTable dt = new DataTable();
         da.Fill(dt);
         return dt;
      }
      
       //-------------------------گزارش مانده حسابها در تاريخ----------------
      public DataTable retmp5(long nf)
      {
         // Same pattern for procedure retmp5 and view Reportretmp5_V, with nf as @text99 and @st
         // fixed at 1.
         SqlCommand cmd = new SqlCommand("retmp5", new SqlConnection(mainclass.ConString()));
         cmd.CommandType = CommandType.StoredProcedure;
         cmd.Parameters.AddWithValue("@text99", nf);
         cmd.Parameters.AddWithValue("@st", 1);
         cmd.Connection.Open();
         cmd.CommandTimeout = 150000;
         cmd.ExecuteNonQuery();
         cmd.Connection.Close();

         SqlCommand cmd1 = new SqlCommand("select * from Reportretmp5_V", new SqlConnection(mainclass.ConString()));
         SqlDataAdapter da = new SqlDataAdapter(cmd1);
         DataTable dt = new DataTable();
         da.Fill(dt);
         return dt;
      }
      public DataTable retmp5_AR(long nf)
      {
         // The _AR counterpart of retmp5. Only the procedure name differs, and the view read
         // afterwards is the same.
         SqlCommand cmd = new SqlCommand("retmp5_AR", new SqlConnection(mainclass.ConString()));
         cmd.CommandType = CommandType.StoredProcedure;
         cmd.Parameters.AddWithValue("@text99", nf);
         cmd.Parameters.AddWithValue("@st", 1);
         cmd.Connection.Open();
         cmd.CommandTimeout = 150000;
         cmd.ExecuteNonQuery();
         cmd.Connection.Close();

         SqlCommand cmd1 = new SqlCommand("select * from Reportretmp5_V", new SqlConnection(mainclass.ConString()));
         SqlDataAdapter da = new SqlDataAdapter(cmd1);
         DataTable dt = new DataTable();
         da.Fill(dt);
         return dt;
      }
      //-----------------گزارش تفصيلي اشخاص--------------------
      public DataTable retmp7(long nf)
      {
         // Same pattern for procedure retmp7. As elsewhere, a failure at any step throws to the
         // caller without a message box.
         SqlCommand cmd = new SqlCommand("retmp7", new SqlConnection(mainclass.ConString()));
         cmd.CommandType = CommandType.StoredProcedure;
         cmd.Parameters.AddWithValue("@text99", nf);
         cmd.Parameters.AddWithValue("@st", 1);
         cmd.Connection.Open();
         cmd.CommandTimeout = 150000;
         cmd.ExecuteNonQuery();
         cmd.Connection.Close();

         SqlCommand cmd1 = new SqlCommand("select * from Reportretmp7_V", new SqlConnection(mainclass.ConString()));
         SqlDataAdapter da = new SqlDataAdapter(cmd1);
         DataTable dt = new DataTable();
         da.Fill(dt);
         return dt;
      }
      public DataTable retmp7_AR(long nf)
      {
         // The _AR counterpart of retmp7, reading the same Reportretmp7_V view afterwards.
         SqlCommand cmd = new SqlCommand("retmp7_AR", new SqlConnection(mainclass.ConString()));
         cmd.CommandType = CommandType.StoredProcedure;
         cmd.Parameters.AddWithValue("@text99", nf);
         cmd.Parameters.AddWithValue("@st", 1);
         cmd.Connection.Open();
         cmd.CommandTimeout = 150000;
         cmd.ExecuteNonQuery();
         cmd.Connection.Close();

         SqlCommand cmd1 = new SqlCommand("select * from Reportretmp7_V", new SqlConnection(mainclass.ConString()));
         SqlDataAdapter da = new SqlDataAdapter(cmd1);
         DataTable dt = new DataTable();
         da.Fill(dt);
         return dt;
      }
      //--------دفتر معين جزئيات--------
      public DataTable retmp8(long nf)
      {
         // Same pattern for procedure retmp8 and view Reportretmp8_V.
         SqlCommand cmd = new SqlCommand("retmp8", new SqlConnection(mainclass.ConString()));
         cmd.CommandType = CommandType.StoredProcedure;
         cmd.Parameters.AddWithValue("@text99", nf);
         cmd.Parameters.AddWithValue("@st", 1);
         cmd.Connection.Open();
         cmd.CommandTimeout = 150000;
         cmd.ExecuteNonQuery();
         cmd.Connection.Close();

         SqlCommand cmd1 = new SqlCommand("select * from Reportretmp8_V", new SqlConnection(mainclass.ConString()));
         SqlDataAdapter da = new SqlDataAdapter(cmd1);
         DataTable dt = new DataTable();
         da.Fill(dt);
         return dt;
      }
      public DataTable retmp8_AR(long nf)
      {
         // The _AR counterpart of retmp8. The view it reads is shared with retmp8.
         SqlCommand cmd = new SqlCommand("retmp8_AR", new SqlConnection(mainclass.ConString()));
         cmd.CommandType = CommandType.StoredProcedure;
         cmd.Parameters.AddWithValue("@text99", nf);
         cmd.Parameters.AddWithValue("@st", 1);
         cmd.Connection.Open();
         cmd.CommandTimeout = 150000;
         cmd.ExecuteNonQuery();
         cmd.Connection.Close();

         SqlCommand cmd1 = new SqlCommand("select * from Reportretmp8_V", new SqlConnection(mainclass.ConString()));
         SqlDataAdapter da = new SqlDataAdapter(cmd1);
         DataTable dt = new DataTable();
         da.Fill(dt);
         return dt;
      }
      //--------دفتر معين اشخاص-----------
      public DataTable retmp9(long nf)
      {
         // Same pattern for procedure retmp9 and view Reportretmp9_V.
         SqlCommand cmd = new SqlCommand("retmp9", new SqlConnection(mainclass.ConString()));
         cmd.CommandType = CommandType.StoredProcedure;
         cmd.Parameters.AddWithValue("@text99", nf);
         cmd.Parameters.AddWithValue("@st", 1);
         cmd.Connection.Open();
         cmd.CommandTimeout = 150000;
         cmd.ExecuteNonQuery();
         cmd.Connection.Close();

         SqlCommand cmd1 = new SqlCommand("select * from Reportretmp9_V", new SqlConnection(mainclass.ConString()));
         SqlDataAdapter da = new SqlDataAdapter(cmd1);
         DataTable dt = new DataTable();
         da.Fill(dt);
         return dt;
      }
      public DataTable retmp9_AR(long nf)
      {
         // The _AR counterpart of retmp9, returning rows from the shared Reportretmp9_V view.
         SqlCommand cmd = new SqlCommand("retmp9_AR", new SqlConnection(mainclass.ConString()));
         cmd.CommandType = CommandType.StoredProcedure;
         cmd.Parameters.AddWithValue("@text99", nf);
         cmd.Parameters.AddWithValue("@st", 1);
         cmd.Connection.Open();
         cmd.CommandTimeout = 150000;
         cmd.ExecuteNonQuery();
         cmd.Connection.Close();

         SqlCommand cmd1 = new SqlCommand("select * from Reportretmp9_V", new SqlConnection(mainclass.ConString()));
         SqlDataAdapter da = new SqlDataAdapter(cmd1);
         DataTable dt = new DataTable();
         da.Fill(dt);
         return dt;
      }
      //-------گزارش گردش اشخاص-----------
      public DataTable retmp10(long nf)
      {
         // Same pattern for procedure retmp10 and view Reportretmp10_V.
         SqlCommand cmd = new SqlCommand("retmp10", new SqlConnection(mainclass.ConString()));
         cmd.CommandType = CommandType.StoredProcedure;
         cmd.Parameters.AddWithValue("@text99", nf);
         cmd.Parameters.AddWithValue("@st", 1);
         cmd.Connection.Open();
         cmd.CommandTimeout = 150000;
         cmd.ExecuteNonQuery();
         cmd.Connection.Close();

         SqlCommand cmd1 = new SqlCommand("select * from Reportretmp10_V", new SqlConnection(mainclass.ConString()));
         SqlDataAdapter da = new SqlDataAdapter(cmd1);
         DataTable dt = new DataTable();
         da.Fill(dt);
         return dt;
      }
      public DataTable retmp10_AR(long nf)
      {
         // The _AR counterpart of retmp10. Only the procedure name differs from retmp10().
         SqlCommand cmd = new SqlCommand("retmp10_AR", new SqlConnection(mainclass.ConString()));
         cmd.CommandType = CommandType.StoredProcedure;
         cmd.Parameters.AddWithValue("@text99", nf);
         cmd.Parameters.AddWithValue("@st", 1);
         cmd.Connection.Open();
         cmd.CommandTimeout = 150000;
         cmd.ExecuteNonQuery();
         cmd.Connection.Close();

         SqlCommand cmd1 = new SqlCommand("select * from Reportretmp10_V", new SqlConnection(mainclass.ConString()));
         SqlDataAdapter da = new SqlDataAdapter(cmd1);
         DataTable dt = new DataTable();
         da.Fill(dt);
         return dt;
      }
      //---------گزارش بيلان------------
      public DataTable rptBilan(DateTime d1,DateTime d2)
      {
         // Procedure sp_soudzian takes a date range instead of a numeric key, and its result is
         // read back from ReportrptBilan_V.
         SqlCommand cmd = new SqlCommand("sp_soudzian", new SqlConnection(mainclass.ConString()));
         cmd.CommandType = CommandType.StoredProcedure;
         // d1 and d2 are sent unchanged as DateTime parameters, so their order and range are not
         // checked in this method.
         cmd.Parameters.AddWithValue("@in_Fdate",d1);
         cmd.Parameters.AddWithValue("@in_Tdate", d2);
         cmd.Parameters.AddWithValue("@st", 1);
         cmd.Connection.Open();
         cmd.CommandTimeout = 150000;
         cmd.ExecuteNonQuery();
         cmd.Connection.Close();

         SqlCommand cmd1 = new SqlCommand("select * from ReportrptBilan_V", new SqlConnection(mainclass.ConString()));
         SqlDataAdapter da = new SqlDataAdapter(cmd1);
         DataTable dt = new DataTable();
         da.Fill(dt);
         return dt;
      }
      //---------گزارش سند------------
      public DataTable rptdoc(int sh_sanad)
      {
         // Unlike the tot and retmp methods, no @st is sent here; the document number is the only
         // parameter.
         SqlCommand cmd = new SqlCommand("ReportRptdoc_SP", new SqlConnection(mainclass.ConString()));
         cmd.CommandType = CommandType.StoredProcedure;
         // sh_sanad is sent as an int @p_docno parameter.
         cmd.Parameters.AddWithValue("@p_docno", sh_sanad);
         cmd.Connection.Open();
         cmd.CommandTimeout = 150000;
         cmd.ExecuteNonQuery();
         cmd.Connection.Close();

         // Returns whatever ReportRptdoc_V holds once the procedure call has completed.
         SqlCommand cmd1 = new SqlCommand("select * from ReportRptdoc_V", new SqlConnection(mainclass.ConString()));
         SqlDataAdapter da = new SqlDataAdapter(cmd1);
         DataTable dt = new DataTable();
         da.Fill(dt);
         return dt;
      }
      //--------چاپ سند كيفي
      public DataTable rptdockol(int sh_sanad, int st)
      {
         // Uses no view. The adapter below runs print_sanadkol_sp itself, and the first result set
         // it returns becomes the table.
         SqlCommand cmd = new SqlCommand("print_sanadkol_sp", new SqlConnection(mainclass.ConString()));
         
         cmd.CommandType = CommandType.StoredProcedure;
         cmd.Parameters.AddWithValue("@idsanad", sh_sanad);
         // st comes from the caller here, unlike the fixed @st values used by the other methods in
         // this class.
         cmd.Parameters.AddWithValue("@st", st);
         cmd.Connection.Open();
         // This timeout governs the Fill below, because the adapter executes this same command.
         cmd.CommandTimeout = 150000;
        
         // Wrapping cmd in the adapter replaces the ExecuteNonQuery step, so the procedure runs
         // once, during Fill.
         SqlDataAdapter da = new SqlDataAdapter(cmd);
         DataTable dt = new DataTable();
         da.Fill(dt);
         return dt;
      }
   }
}
