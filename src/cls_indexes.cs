/*
 * Finds missing database indexes through the stored procedure chk_indexes and lets the user create
 * each one. chk_index runs the procedure with @st set to 1 and reads back a list of missing
 * indexes and an error code. For each listed index it asks the user a Yes/No question and, on Yes,
 * passes that row's id to create_index. create_index calls the same procedure with @st set to 2 to
 * build that single index.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using CYVELIN;


namespace CYVELIN
{
    static class cls_indexes
    {
        /// <summary>
        /// Blocks on one modal dialog per missing index, and reports errors through message boxes
        /// and run_sp.set_exception_log rather than by throwing.
        /// </summary>
        public static void chk_index()
        {
            Int32 iret = 0;
            DataSet dset = new DataSet();
            SqlConnection ms_sqlconnection = new SqlConnection(mainclass.ConString());
            try
            {
                SqlCommand ms_command = ms_sqlconnection.CreateCommand();
                ms_command.CommandType = CommandType.StoredProcedure;
                ms_command.CommandText = "chk_indexes";
                ms_command.CommandTimeout = 150000000;
                ms_command.Parameters.AddWithValue("@st", 1);
                // @err is an output parameter, so its value can be read only after the procedure
                // has run.
                SqlParameter rval = ms_command.Parameters.Add("@err", SqlDbType.Int);
                rval.Direction = ParameterDirection.Output;
                SqlDataAdapter ms_adp = new SqlDataAdapter(ms_command);
                dset.Clear();
                // Fill opens and closes the connection itself, which is why the connection is
                // never opened here; the rows land in dset.Tables[0].
                ms_adp.Fill(dset);
                iret = 0;
                // If @err comes back as DBNull, this cast throws, the general catch logs it, and
                // iret keeps the 0 set above.
                iret = (Int32)ms_command.Parameters["@err"].Value;
            }
            catch (SqlException SQLEx)
            {
                MessageBox.Show(SQLEx.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log("cls_indexes(class)", "chk_indexes", "اشکال در بررسی ایندکس ها" + SQLEx.Message.setlenformsg(), "1");
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log("cls_indexes(class)", "no_sp,chk_index()", "اشکال در بررسی ایندکس ها" + ex.Message.setlenformsg(), "");
            }
            finally
            {
                ms_sqlconnection.Close();
            }
            // Any nonzero error code stops here, before any prompt; an exception leaves iret at 0,
            // so the loop below runs over whatever Fill returned.
            if (iret != 0)
            {
                MessageBox.Show("خطا در بررسی ایندکس ها", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            else
            {
                Int32 tmpid = 0;
                String tbln = "";
                String indn = "";
                // No table or no rows means nothing is missing and no dialog appears.
                if (dset.Tables.Count > 0 && dset.Tables[0].Rows.Count > 0)
                {
                    for (int I = 0; I < dset.Tables[0].Rows.Count; I++)
                    {
                        tmpid = Convert.ToInt32(dset.Tables[0].Rows[I]["id"]);
                        tbln = mainclass.Nz(dset.Tables[0].Rows[I]["tblnamp"].ToString().Trim(), "");
                        indn = mainclass.Nz(dset.Tables[0].Rows[I]["indexnamp"].ToString().Trim(), "");
                        // Answering No skips this index and moves on to the next row.
                        if (MessageBox.Show("ایندکس " + indn.Trim() + " در جدول  " + tbln.Trim() + " وجود ندارد,آیا مایل هستید که سیستم آن را ایجاد کند؟", "نرم افزار حسابداري صبا", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign) == DialogResult.Yes)
                        {
                            create_index(tmpid);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Returns true only when ExecuteNonQuery completes; after any exception it logs the error
        /// and returns false.
        /// </summary>
        public static bool create_index(Int32 idtmp)
        {
            SqlConnection ms_cnt = new SqlConnection(mainclass.ConString());
            try
            {
                ms_cnt.Open();
                SqlCommand ms_cmd = ms_cnt.CreateCommand();
                ms_cmd.CommandText = "chk_indexes";
                ms_cmd.CommandTimeout = 1500000;
                ms_cmd.CommandType = CommandType.StoredProcedure;
                ms_cmd.Parameters.AddWithValue("@st", 2);
                // @id is the id from the row that chk_index read, and it picks which index the
                // procedure creates.
                ms_cmd.Parameters.AddWithValue("@id", idtmp);

                ms_cmd.ExecuteNonQuery();
                return true;
            }
            catch (SqlException SQLEx)
            {
                MessageBox.Show(SQLEx.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log("cls_indexes(class)", "chk_indexes", "اشکال در ایجاد ایندکس ها" + SQLEx.Message.setlenformsg(), "2");
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log("cls_indexes(class)", "no_sp,create_index()", "اشکال در ایجاد ایندکس ها" + ex.Message.setlenformsg(), "");
            }
            finally
            {
                // Runs on both success and failure, so the connection opened above is always
                // closed.
                ms_cnt.Close();
            }
            return false;
        }
    }
}
