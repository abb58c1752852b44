/*
 * Loads a grid of rows from the stored procedure taf_relation_sp and lets the user reassign a
 * value on each row, then validates and saves the whole set. The procedure is called with
 * different @st values for each step: 3 loads the grid, 4 updates one row and returns the
 * refreshed table, 5 runs the pre-save checks, and 6 performs the save. A column button or the
 * Enter key opens the select_tafseal dialog. The public str_id field is the channel for its
 * result, with "-1" meaning nothing was chosen. Load and save share the conn field, while the
 * single-row update opens its own connection.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using Janus.Windows.GridEX;
using Janus.Windows.GridEX.EditControls;
using Stimulsoft.Base;
using Stimulsoft.Report;
using Stimulsoft.Report.Export;

namespace CYVELIN 
{
    public partial class Tafseal_Relation3 : CYVELIN.orginal1
    {
        public string str_nam = null;
        public string str_cod = null;
        public string str_id = null;
        /// <summary>
        /// Shared by Tafseal_Relation_Load and update_tafseal. Each of them opens it and closes it
        /// again before returning, so it is only open during one of those calls.
        /// </summary>
        SqlConnection conn = new SqlConnection(mainclass.ConString());
        DataSet Relations = new DataSet();
        public Tafseal_Relation3()
        {
            InitializeComponent();
        }

        private void button2_Click(object sender, EventArgs e)
        {
        }

        private void Tafseal_Relation_Load(object sender, EventArgs e)
        {
            try
            {
                conn.Open();
                SqlCommand cmd = conn.CreateCommand();
                cmd.CommandText = "taf_relation_sp";
                cmd.CommandTimeout = 15000;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@st", 3);
                SqlDataAdapter adp = new SqlDataAdapter(cmd);
                // Fill adds rows to tables that already exist in the DataSet, so the old rows are
                // cleared first to keep a reload from duplicating them.
                Relations.Clear();
                adp.Fill(Relations);
                conn.Close();
            }
            catch (SqlException Ex)
            {
                MessageBox.Show(extention.setlenformsg(Ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand,
             MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                // The last argument matches the @st step that failed, so the log shows which call
                // of the shared procedure raised the error.
                run_sp.set_exception_log(this.Name, "taf_relation_sp", extention.setlenformsg(Ex.Message), "3");
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "frm_Tafseal_Relation", extention.setlenformsg(ex.Message), "");
            }
            finally
            {
                if (conn.State == ConnectionState.Open)
                    conn.Close();

            }
            // Bound after the finally block, so the grid is set from whatever Relations holds once
            // the connection is closed.
            dg_taf_relation.DataSource = Relations.Tables[0];
        
            CYVELIN.myclass.s.frm_load(this);
        }

        private void btn_exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void button1_Click(object sender, EventArgs e)
        {
        }

        private void label2_Click(object sender, EventArgs e)
        {

        }

        private void frm_Tafseal_Relation_Shown(object sender, EventArgs e)
        {            
        }

        private void button1_Click_1(object sender, EventArgs e)
        {
            this.Close();
        }

        private void update_taf_obdato()
        {
        }

        private void button2_Click_1(object sender, EventArgs e)
        {
         
        }

        private void bt_coding_Click(object sender, EventArgs e)
        {
            try
            {

                // If the permission check returns false, the user gets a message and the coding
                // form is never created.
                if (!mainclass.cup(520))
                {
    System.Windows.Forms.MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                    return;
                }
                Form frm = new frmAccountingCoding();
              
                myclass.s.showf(frm);
            }
            catch (Exception ex)
            {
                main.global_exception(ex, 11227);
            }
        }

        private void frm_Tafseal_Relation_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            myclass.s.save_form_setting(this);
        }

        private void bt_cancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void dg_taf_relation_ColumnButtonClick(object sender, ColumnActionEventArgs e)
        {
            // Reads the id of the grid's current row before the modal dialog opens, so the update
            // applies to the row the user acted on.
            Int32 id = Convert.ToInt32(dg_taf_relation.GetValue("id").ToString());
            select_tafseal SELECT_TAFSEAL = new select_tafseal(2);
            // Centers the dialog over this form. For example, with Left 100, Width 926 and a
            // dialog width of 400, the result is 100 + 463 - 200 = 363, and Top is worked out the
            // same way.
            SELECT_TAFSEAL.Left = this.Left + (this.Width / 2) - (SELECT_TAFSEAL.Width / 2);

            SELECT_TAFSEAL.Top = this.Top + (this.Height / 2) - (SELECT_TAFSEAL.Height / 2);
            // Resets the sentinel before the dialog opens. If str_id is still "-1" when ShowDialog
            // returns, nothing was chosen and no database call is made.
            str_id = "-1";
            SELECT_TAFSEAL.ShowDialog();
            if (this.str_id == "-1")
            {
            }
            else
            {
                DataSet dt = new DataSet();
                try
                {
                    SqlConnection conn = new SqlConnection(mainclass.ConString());
                    SqlCommand cmd = new SqlCommand();
                    cmd.Connection = conn;
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.CommandTimeout = 1500000;
                    cmd.CommandText = "taf_relation_sp";
                    cmd.Parameters.AddWithValue("@st", 4);
                    cmd.Parameters.AddWithValue("@id", id);
                    // AddWithValue with a string sends str_id as a text parameter, not a number.
                    cmd.Parameters.AddWithValue("@idtafseal", str_id);
                    conn.Open();

                    SqlDataAdapter adp = new SqlDataAdapter(cmd);
                    adp.Fill(dt);
                    conn.Close();
                    int xt = 0;
                    // Rebinding the DataSource moves the current row, so the position is saved
                    // here and put back after the grid gets the table returned by step 4.
                    xt = dg_taf_relation.Row;
                    dg_taf_relation.DataSource = dt.Tables[0];
                    dg_taf_relation.Row = xt;
                }
                catch (SqlException Ex)
                {
                    MessageBox.Show(extention.setlenformsg(Ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK,
                   System.Windows.Forms.MessageBoxIcon.Error,
                   MessageBoxDefaultButton.Button1,
                   System.Windows.Forms.MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log("tafseal_relation3", "taf_relation_sp", extention.setlenformsg(ex.Message), "4");
                }




            }


        }

        /// <summary>
        /// Save path in two stages on the shared connection. Step 5 returns two result sets that
        /// are checked in order, and step 6 runs only if both are empty.
        /// </summary>
        private void update_tafseal()
        { DataSet dt = new DataSet();
            try{
                conn.Open();
                SqlCommand cmd = new SqlCommand();
                cmd.Connection = conn;
                cmd.CommandText = "taf_relation_sp";
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandTimeout = 1500000;
                cmd.Parameters.AddWithValue("@st", 5);

                SqlDataAdapter adp = new SqlDataAdapter(cmd);
                adp.Fill(dt);
                // The first result set lists rows that still lack a value. Any row here stops the
                // save.
                if (dt.Tables[0].Rows.Count > 0)
                
                {
                  MessageBox.Show("تمامی مقادیر باید انتخاب شود","cyvelin");
                    // Returning inside the try still runs the finally block, which closes the
                    // connection. The success message and Close below are skipped, so the form
                    // stays open for corrections.
                    return;
                }
                // The second result set lists duplicate values. Reading Tables[1] depends on step
                // 5 returning exactly this second set.
                if (dt.Tables[1].Rows.Count > 0)
                {
                    MessageBox.Show("مقادیر تکراری قابل ثبت نیست", "cyvelin");
                    return;
                }
                // Made from the connection that is already open, so no second Open is needed
                // before ExecuteNonQuery.
                SqlCommand cmd1 = conn.CreateCommand();
                cmd1.CommandText = "taf_relation_sp";
                cmd1.CommandTimeout = 1500000;
                cmd1.CommandType = CommandType.StoredProcedure;
                cmd1.Parameters.AddWithValue("@st", 6);
                cmd1.ExecuteNonQuery();
            }
            catch (SqlException Ex)
            {
                System.Windows.Forms.MessageBox.Show(extention.setlenformsg(Ex.Message), "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand,
               System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "taf_relation_sp", extention.setlenformsg(Ex.Message), "6");
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "no_sp;update_tafseal", extention.setlenformsg(ex.Message), "");
            }
            finally {
                conn.Close();
               
            }
            MessageBox.Show("بروز رسانی کدهای تفضیل انجام شد", "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
            this.Close();


        }

        private void bt_vorood_Click(object sender, EventArgs e)
        {
            update_tafseal();
        }

        private void dg_taf_relation_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Suppressing the key stops the grid's EnterKeyBehavior.NextRow from moving the
                // selection, so the dialog opens for the row the user is on.
                e.SuppressKeyPress = true;
                if (dg_taf_relation.Row >= 0)
                {
                    // Reuses the column-button handler with null event args, which works because
                    // that handler reads only the grid's current row and never uses its
                    // ColumnActionEventArgs.
                    dg_taf_relation_ColumnButtonClick(sender, null);
                }
            }

        }

        private void Tafseal_Relation3_FormClosed(object sender, FormClosedEventArgs e)
        {
            myclass.s.frm_close(this);
        }

        private void uiButton1_Click(object sender, EventArgs e)
        {
            try
            {

                // The same permission gate and coding form as bt_coding_Click, wired here to the
                // button captioned for accounting coding.
                if (!mainclass.cup(520))
                {
    System.Windows.Forms.MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                    return;
                }
                frmAccountingCoding frm = new frmAccountingCoding();
                myclass.s.showf(frm);
             }
            catch (Exception ex)
            {
                main.global_exception(ex, 11227);
            }
        }

        private void btn_help_Click(object sender, EventArgs e)
        {
            helpsaba.show(this);
        }

        private void Tafseal_Relation3_Resize(object sender, EventArgs e)
        {
            this.ResumeLayout();
        }



    }
}
