/*
 * Lists records in a grid and lets the user pick one to send to the gobackcast_sp stored
 * procedure. The list is loaded by list_select when the form is first shown, from opencast_sp
 * called with @st fixed at 7. The confirm button, Enter in the grid and a double-click all go
 * through bt_taeed_Click. That handler sends the selected row's id and reads back an @output code
 * that decides which message appears. Both database paths share one SqlConnection field, which
 * each opens and closes in its own finally block. Access is gated in Load by permission code 44.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
namespace CYVELIN
{
    public partial class gobackcast : CYVELIN.orginal1
    {
        /// <summary>
        /// One connection serves both list_select and bt_taeed_Click; each opens it and closes it
        /// in finally, so the two calls must not run at the same time.
        /// </summary>
        private System.Data.SqlClient.SqlConnection conn = new System.Data.SqlClient.SqlConnection(mainclass.ConString());
        public gobackcast()
        {
            InitializeComponent();
        }
        private void gobackcast_Load(object sender, EventArgs e)
        {
            // When mainclass.cup(44) is false the user sees an error and the form closes;
            // otherwise the shared myclass.s.frm_load routine runs for this form.
            if (!mainclass.cup(44))
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا",
                MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                Close();
            }
            else
                CYVELIN.myclass.s.frm_load(this);
        }
        private void bt_taeed_Click(object sender, EventArgs e)
        {
            // A Row below zero means the grid has no current record, for example when the list is
            // empty, so there is nothing to send.
            if (dg_listdeletecast1.Row < 0)
                return;
            // The row's id column is read as text; an empty value returns silently, while
            // non-integer text shows an error instead of calling the procedure.
            string sstr = dg_listdeletecast1.GetRow().Cells["id"].Value.ToString();
            if (string.IsNullOrEmpty(sstr)) return;
            if (!mainclass.isint(sstr))
            {
                MessageBox.Show("لطفا شماره حساب را درست وارد كنيد", "نرم افزار حسابداري صبا",
                    MessageBoxButtons.OK, MessageBoxIcon.Error,
                    MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else
            {
                int sint = Convert.ToInt32(sstr);
                try
                {
                    // Open sits inside the try, so a failed open reaches the SqlException handler
                    // and the finally still calls Close.
                    conn.Open();
                    SqlCommand command = conn.CreateCommand();

                    command.CommandText = "gobackcast_sp";
                    // CommandTimeout is in seconds, so 15000 allows the procedure up to about four
                    // hours.
                    command.CommandTimeout = 15000;
                    command.CommandType = CommandType.StoredProcedure;
                    command.Parameters.AddWithValue("@id", sint);
                    
                    // @output is added with a starting value of 0 and switched to Output; its
                    // value is only meaningful after ExecuteNonQuery returns.
                    SqlParameter output = command.Parameters.AddWithValue("@output", 0);
                    output.Direction = ParameterDirection.Output;
                    command.ExecuteNonQuery();
                    int yy = Convert.ToInt32(command.Parameters["@output"].Value);
                    // Code 0 and code 1 each show an information message, and 2 reports success;
                    // any other value shows nothing.
                    if (yy == 0)
                    {
                        MessageBox.Show("چنين حسابي يافت نشد",
                            "نرم افزار حسابداري صبا",
                        MessageBoxButtons.OK, MessageBoxIcon.Information,
                        MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    }
                    else if (yy == 1)
                    {
                        MessageBox.Show("اين حساب قفل نيست",
                            "نرم افزار حسابداري صبا",
                        MessageBoxButtons.OK, MessageBoxIcon.Information,
                        MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    }
                    else if (yy == 2)
                    {
                        MessageBox.Show("از حالت قفل خارج شد",
                            "نرم افزار حسابداري صبا",
                        MessageBoxButtons.OK, MessageBoxIcon.Information,
                        MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        // Only the grid's current row is removed after a success, so the list
                        // shrinks without calling list_select again.
                        dg_listdeletecast1.CurrentRow.Delete();

                    }                    
                }
                catch (System.Data.SqlClient.SqlException ss)
                {
                    // SQL errors are shown to the user and logged with the form name, procedure
                    // name, shortened message and "0"; other exceptions are logged only, with no
                    // message box.
                    MessageBox.Show(ss.Message.setlenformsg(), "نرم افزار حسابداري صبا",
                        MessageBoxButtons.OK, MessageBoxIcon.Error,
                        MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log(this.Name, "gobackcast_sp", ss.Message.setlenformsg(), "0");
                }
                catch (Exception ss)
                {
                    run_sp.set_exception_log(this.Name, "no_sp,bt_taeed_Click()", ss.Message.setlenformsg(), "");
                }
                finally
                {
                    conn.Close();
                }

            }
        }

        private void tb_sh_KeyDown(object sender, KeyEventArgs e)
        {
            // Pressing Enter moves focus to the confirm button rather than running it.
            if (e.KeyCode ==
                Keys.Enter)
                bt_taeed.Focus();

        }

        private void bt_enseraf_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void gobackcast_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                Close();

        }

        private void tb_sh_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }

        private void tb_sh_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
        }

        private void bt_taeed_Enter(object sender, EventArgs e)
        {

        }

        private void bt_taeed_Leave(object sender, EventArgs e)
        {

        }

        private void bt_enseraf_Enter(object sender, EventArgs e)
        {

        }

        private void bt_enseraf_Leave(object sender, EventArgs e)
        {

        }

        private void gobackcast_Leave(object sender, EventArgs e)
        {

        }

        private void label1_Enter(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Fills a DataSet from opencast_sp and binds its first table to the grid.
        /// </summary>
        private void list_select()
        {

            DataSet ds = new DataSet();
            try
            {
                conn.Open();
                SqlCommand command = conn.CreateCommand();

                command.CommandText = "opencast_sp";
                command.CommandTimeout = 15000;
                command.CommandType = CommandType.StoredProcedure;
                command.Parameters.AddWithValue("@st", 7);

                SqlDataAdapter adapt = new SqlDataAdapter(command);
                ds.Clear();
                adapt.Fill(ds);
            }
            catch (System.Data.SqlClient.SqlException ss)
            {
                MessageBox.Show(ss.Message.setlenformsg(), "نرم افزار حسابداري صبا",
                    MessageBoxButtons.OK, MessageBoxIcon.Error
                    , MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "gobackcast", ss.Message.setlenformsg(), "1");

            }
            catch (Exception ss)
            {
                run_sp.set_exception_log(this.Name, "no_sp,list_select()", ss.Message.setlenformsg(), "");

            }
            finally
            {
                conn.Close();
            }
            // The grid is rebound only if the fill produced a table; after a failed query it keeps
            // whatever DataSource it had before.
            if (ds.Tables.Count > 0)
                dg_listdeletecast1.DataSource = ds.Tables[0];

        }
        private void label1_Leave(object sender, EventArgs e)
        {

        }

        private void gobackcast_FormClosed(object sender, FormClosedEventArgs e)
        {
            CYVELIN.myclass.s.frm_close(this);
        }

        private void gobackcast_FormClosing(object sender, FormClosingEventArgs e)
        {

            // Form settings are saved on FormClosing, which runs before FormClosed calls
            // frm_close.
            CYVELIN.myclass.s.save_form_setting(this);
        }

        private void btn_help_Click(object sender, EventArgs e)
        {
            helpsaba.show(this);
        }

        private void gobackcast_Resize(object sender, EventArgs e)
        {
            this.ResumeLayout();
        }

        private void uiButton1_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void dg_listdeletecast1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // SuppressKeyPress stops the grid from handling Enter itself, so the key only
                // triggers the same path as the confirm button.
                e.SuppressKeyPress = true;
                bt_taeed_Click(sender, e);
            }
        }

        private void dg_listdeletecast1_DoubleClick(object sender, EventArgs e)
        {
            // The KeyEventArgs built here is ignored by bt_taeed_Click; a double-click simply
            // reuses the confirm logic on the current row.
            KeyEventArgs tt = new KeyEventArgs(Keys.Enter);
            bt_taeed_Click(sender, tt);
        }

        private void gobackcast_Shown(object sender, EventArgs e)
        {
            // The list loads on Shown, after the form is visible; focus then goes to the grid and
            // MoveFirst selects the first record, so Enter works straight away.
            list_select();        
            dg_listdeletecast1.Focus();
            dg_listdeletecast1.MoveFirst();
        }
    }
}
