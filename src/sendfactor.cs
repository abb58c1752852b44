/*
 * Sends one temporary registration (factor) to a file in a chosen folder, using a local Jet
 * database as the staging file between two stores. The entered number first goes to the SQL Server
 * procedure sendfactor_sp, whose result sets say whether the number exists, where and when it was
 * recorded, and supply a prefix for the output file name. Next, the factor's rows come from
 * run_sp.sendfactor and are inserted one by one into the mainfprc table of dbmainfprc.mdb, under
 * the folder from rpti.Getpath(). That .mdb is then copied into the chosen folder, and the table
 * is emptied for the next send. The order matters: insert, then copy, then delete.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using Janus.Windows.GridEX;
using System.Data.OleDb;

namespace CYVELIN
{
    public partial class sendfactor : Form
    {
        public sendfactor()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Runs a single literal insert through a data adapter. Fill loads the select's rows so the
        /// table gets its columns. Rows.Add then appends one Added row of obj_count nulls, and
        /// Update runs InsertCommand once for that row. Because incommand has no parameters, the
        /// row's values are never read. Errors are logged and swallowed, so the caller cannot see a
        /// failed insert.
        /// </summary>
        void insert_data(string command, string incommand, int obj_count)
        {
            try
            {
                string path = rpti.Getpath();
                string dbpath = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + path + "\\dbmainfprc.mdb";
                OleDbConnection dbcon = new OleDbConnection(dbpath);
                OleDbDataAdapter adtemp = new OleDbDataAdapter(command, dbcon);
                DataTable dt = new DataTable();
                object[] obj = new object[obj_count];
                adtemp.Fill(dt);
                dt.Rows.Add(obj);
                adtemp.InsertCommand = new OleDbCommand(incommand, dbcon);
                adtemp.Update(dt);
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "no_sp,insert_data()", ex.Message.setlenformsg(), "");
            }
        }
        /// <summary>
        /// Executes command through Fill, which is where the statement actually runs. The table has
        /// no changed rows after Fill, so the Update call finds nothing to write. Errors are
        /// logged, not rethrown.
        /// </summary>
        void setdata(string command)
        {
            try
            {
                string path = rpti.Getpath();
                string dbpath = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + path + "\\dbmainfprc.mdb";
                OleDbConnection dbcon = new OleDbConnection(dbpath);
                OleDbDataAdapter adtemp = new OleDbDataAdapter(command, dbcon);
                DataTable dt = new DataTable();
                adtemp.Fill(dt);
                adtemp.Update(dt);
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "no_sp,setdata()", ex.Message.setlenformsg(), "");
            }
        }
        private void btn_selectfile_Click(object sender, EventArgs e)
        {
            fbd.ShowNewFolderButton = true;
            fbd.ShowDialog();
            // Whatever SelectedPath holds after the dialog closes becomes the folder that
            // btn_sabt_Click copies the database into.
            tb_masirfile.Text = fbd.SelectedPath;
        }

        private void sendfactor_Load(object sender, EventArgs e)
        {
            myclass.s.frm_load(this);
            // Focus starts on the number box, where Enter then walks through the rest of the form.
            tb_shfactor.Focus();
        }

        private void btn_sabt_Click(object sender, EventArgs e)
        {
            ////////////////////////////////////////   چك فايل داده پايه وجودداشته باشد
            string path = rpti.Getpath();
            // The send cannot stage rows without the local .mdb, so the method stops before
            // touching SQL Server if the file is absent.
            string dbsabaadr = path + "\\dbmainfprc.mdb";
            if (System.IO.File.Exists(dbsabaadr) == false)
            {
                string s = @" وجود ندارد " + dbsabaadr + @"فایل ";
                MessageBox.Show(s, "صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            //////////////////////////////////////    چك كردن عدم وجود فاكتور با همين شماره ثبت موقت
            DataTable dtselect = new DataTable();
            if (string.IsNullOrEmpty(tb_shfactor.Text))
            {
                MessageBox.Show("لطفا شماره ثبت موقت را وارد کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            // This connection is used only for the existence check; the row data is fetched
            // separately through run_sp.sendfactor.
            SqlConnection conserver = new SqlConnection(mainclass.ConString());
            DataSet ds = new DataSet();
            try
            {
                conserver.Open();
                int st_code = 1;
                SqlCommand cmd = conserver.CreateCommand();
                cmd.CommandText = "sendfactor_sp";
                // CommandTimeout is in seconds, so the procedure may run for a long time before
                // the call fails.
                cmd.CommandTimeout = 15000;
                cmd.CommandType = CommandType.StoredProcedure;
                // A @st value of 1 goes with this check call; the procedure returns at least three
                // result sets, read below as tables 0, 1 and 2.
                cmd.Parameters.AddWithValue("@st", st_code);
                cmd.Parameters.AddWithValue("@numfacto", tb_shfactor.Text);
                cmd.Parameters.AddWithValue("@txt", "operator");
                SqlDataAdapter aptemp = new SqlDataAdapter(cmd);
                ds.Clear();
                aptemp.Fill(ds);
            }
            catch (SqlException err2)
            {
                MessageBox.Show(err2.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "sendfactor_sp", err2.Message.setlenformsg(), "1");
            }
            catch (Exception err2)
            {
                run_sp.set_exception_log(this.Name, "no_sp,btn_sabt_Click()", err2.Message.setlenformsg(), "");
            }
            finally
            {
                conserver.Close();
            }
            // Column c of table 0 holds a count. Zero means the number is unknown, and the method
            // stops. A positive count requires a row in table 1, whose name and date go into a
            // Yes/No prompt; answering No stops the send. A positive count with an empty table 1
            // returns without any message.
            if (ds.Tables[0].Rows.Count > 0)
            {
                if (Convert.ToInt32(ds.Tables[0].Rows[0]["c"]) == 0)
                {
                    MessageBox.Show("این شماره ثبت موقت وجود ندارد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }
                if (Convert.ToInt32(ds.Tables[0].Rows[0]["c"]) > 0)
                {
                    if (ds.Tables[1].Rows.Count > 0)
                    {
                        if (MessageBox.Show(" اين ثبت موقت در حساب " + ds.Tables[1].Rows[0]["nam"].ToString().Trim() + " و در تاریخ " + " " +
                            ds.Tables[1].Rows[0]["dat"].ToString().Trim() + @" ثبت شده است ", "نرم افزار حسابداري صبا",
                            MessageBoxButtons.YesNo, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign) ==
                            DialogResult.No)
                            return;
                    }
                    else
                    {
                        return;
                    }
                }
            }

            ///////////////////////////////////////     چك مسير ارسال اطلاعات
            tb_masirfile.Text = tb_masirfile.Text.Trim();
            // The path is trimmed and written back before this test, so a box holding only spaces
            // counts as empty.
            if (tb_masirfile.Text.Length == 0)
            {
                MessageBox.Show("لطفا ابتدا مسير ذخیره فایل را مشخص كنيد");
                return;
            }
            string masir = tb_masirfile.Text.Trim();
            try
            {
                // If fetching the factor's rows fails, the method logs the error and stops, so
                // nothing is inserted or copied.
                dtselect = run_sp.sendfactor(tb_shfactor.Text).Tables[0];
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "no_sp,btn_sabt_Click()", ex.Message.setlenformsg(), "");
                return;
            }
            /////////////// ارسال فاكتور به داده پايه
            string cmdselect = "select cod,numb,stut,box,price,pric,ptk,per_ma,per_av,nam,dat from mainfprc";
            // The 11 column names here must stay in the same order as the values appended below,
            // and must match the 11 passed as obj_count.
            string cmdinsert = "insert into mainfprc(cod,numb,stut,box,price,pric,ptk,per_ma,per_av,nam,dat) values(";
            try
            {
                if (dtselect.Rows.Count > 0)
                {
                    for (int i = 0; i < dtselect.Rows.Count; i++)
                    {
                        // Single quotes are doubled so that text survives inside the SQL literal;
                        // for example, O'Neil becomes 'O''Neil'.
                        string nam = dtselect.Rows[i]["nam"].ToString().Trim().Replace("'", "''");
                        string dat = dtselect.Rows[i]["dat"].ToString().Trim().Replace("'", "''");
                        insert_data(cmdselect, cmdinsert + Convert.ToInt32(dtselect.Rows[i]["cod"]) + "," +
                            Convert.ToDecimal(dtselect.Rows[i]["numb"]) + "," + Convert.ToInt32(dtselect.Rows[i]["stut"]) + "," +
                            Convert.ToInt32(dtselect.Rows[i]["box"]) + "," + Convert.ToDecimal(dtselect.Rows[i]["price"]) + "," +
                            Convert.ToDecimal(dtselect.Rows[i]["pric"]) + "," + Convert.ToDecimal(dtselect.Rows[i]["ptk"]) + "," +
                            Convert.ToDecimal(dtselect.Rows[i]["per_ma"]) + "," + Convert.ToDecimal(dtselect.Rows[i]["per_av"]) + ",'" + nam + "','" + dat + "')",
                            11);
                    }
                }
                // This success message also appears when no rows were fetched, and when
                // insert_data swallowed a failure. This catch only sees errors raised in this
                // method, such as conversion errors.
                MessageBox.Show(" ارسال اطلاعات با موفقيت انجام شد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Information,
                    MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "no_sp,btn_sabt_Click()", ex.Message.setlenformsg(), "");
                MessageBox.Show(" اشكال در ارسال اطاعات", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }

            //////////////////// حذف سطر قبل ارسال  به داده پايه جديد
            try
            {
                string cussefactor = "";
                // The file-name prefix comes from column per of table 2. When that table is empty,
                // the prefix is empty and the name starts with a dash.
                if (ds.Tables[2].Rows.Count > 0)
                {
                    cussefactor = mainclass.Nz(ds.Tables[2].Rows[0]["per"].ToString(), "");
                }
                string path2 = rpti.Getpath();
                string dbpath = path2 + "\\dbmainfprc.mdb";
                // For a prefix of 12 and a number of 345, the copy is named 12-345.mdb inside the
                // chosen folder.
                string sabafactor = cussefactor + "-" + tb_shfactor.Text.Trim();
                // An existing file with the same name is overwritten.
                System.IO.File.Copy(dbpath, masir + @"\" + sabafactor + ".mdb", true);
                // Emptying the staging table keeps the next send's file from holding this factor's
                // rows. If the copy throws, this line is skipped and the rows stay.
                setdata("delete from mainfprc");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري صبا");
                run_sp.set_exception_log(this.Name, "no_sp,btn_sabt_Click()", ex.Message.setlenformsg(), "");
            }
            // The number is cleared on every path that reaches the end, including after failures
            // that were only logged.
            tb_shfactor.Text = "";
        }

        private void tb_masirfile_TextChanged(object sender, EventArgs e)
        {

        }

        private void uiGroupBox3_Click(object sender, EventArgs e)
        {

        }

        private void tb_shfactor_KeyDown(object sender, KeyEventArgs e)
        {
           // Enter on the number box moves focus to the folder button. SuppressKeyPress keeps the
           // key from reaching the text box.
           if(e.KeyCode == Keys.Return)
            {
                btn_selectfile.Focus();
                e.SuppressKeyPress = true;
            }
        }

        private void tb_masirfile_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the path box moves focus to the send button, so a keyboard user can go from
            // number to send without the mouse.
            if(e.KeyCode == Keys.Return)
            {
                btn_sabt.Focus();
                e.SuppressKeyPress = true;
            }
        }

        private void btn_exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void sendfactor_FormClosed(object sender, FormClosedEventArgs e)
        {
            myclass.s.frm_close(this);
        }

        /// <summary>
        /// FormClosing runs before FormClosed, so the form's settings are saved before frm_close
        /// receives the form.
        /// </summary>
        private void sendfactor_FormClosing(object sender, FormClosingEventArgs e)
        {
            myclass.s.save_form_setting(this);
        }

        /// <summary>
        /// Both text boxes share the same enter and leave calls, each passing the box itself as
        /// sender.
        /// </summary>
        private void tb_shfactor_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void tb_masirfile_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void tb_shfactor_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void tb_masirfile_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void btn_help_Click(object sender, EventArgs e)
        {
            helpsaba.show(this);
        }

        private void sendfactor_Resize(object sender, EventArgs e)
        {
            // Each resize calls ResumeLayout on the form.
            this.ResumeLayout();
        }

    }
}
