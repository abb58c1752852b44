/*
 * Builds a report window around the stored procedure report_samana_sp, whose @st argument picks
 * the step. Step 1 runs with a start and end date, step 2 returns the rows shown in dg_samana, and
 * steps 3 and 4 run without dates. The two extra buttons start hidden and become visible only
 * after a calculation and refresh, so step 1 has run before they can be used. Each database method
 * opens its own connection, shows any error in a message box and closes the connection in finally.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Janus.Windows.GridEX;
using Janus.Windows.GridEX.EditControls;
using System.Data.SqlClient;
namespace CYVELIN
{
    public partial class report_samana : orginal1
    {
        public report_samana()
        {
            InitializeComponent();
        }

        private void report_samana_Load(object sender, EventArgs e)
        {
            myclass.s.frm_load(this);
        }

        /// <summary>
        /// The start date is checked and focused first, so an invalid end date is only reported
        /// once the start date is valid. A SqlException returns early and leaves the grid and
        /// hidden buttons unchanged. Any other exception only shows a message, and the method still
        /// refreshes and reveals the buttons.
        /// </summary>
        private void uiButton3_Click(object sender, EventArgs e)
        {

            if (!main.isdatep(tb_dat1.Text))
            {

                MessageBox.Show("تاریخ شروع معتبر نیست");
                tb_dat1.Focus();
            }

            
            else if (!main.isdatep(tb_dat2.Text))
            {

                MessageBox.Show("تاریخ پایان معتبر نیست");
                tb_dat2.Focus();
            }
            else
            {

                // Enabled again here so rounding can run once after each new calculation;
                // uiButton2_Click disables it after use.
                bt_round_price.Enabled = true;
                string dat1 = mainclass.ToMiladiDate(tb_dat1.Text);
                string dat2 = mainclass.ToMiladiDate(tb_dat2.Text);
                SqlConnection cnn = new SqlConnection(mainclass.ConString());
                SqlCommand cmd = new SqlCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Connection = cnn;
                cmd.CommandText = "report_samana_sp";
                // CommandTimeout is in seconds, so 15000 lets the procedure run for about four
                // hours before the call fails.
                cmd.CommandTimeout = 15000;
                try
                {
                    cnn.Open();
                    cmd.Parameters.AddWithValue("@st", 1);
                    cmd.Parameters.AddWithValue("@dat1", dat1);
                    cmd.Parameters.AddWithValue("@dat2", dat2);
                    
                    cmd.ExecuteNonQuery();
                }
                catch (SqlException s)
                {
                    MessageBox.Show(s.Message);
                    return;
                }
                catch (Exception p)
                {
                    MessageBox.Show(p.Message);
                }
                finally
                {
                    

                    cnn.Close();
                }
                refresh_list();
                bt_fill_cod_darie.Visible = true;
                bt_round_price.Visible = true;
            }
            
        }
        /// <summary>
        /// Runs step 2 with no dates and binds the first returned table to the grid. If no result
        /// set comes back, Tables[0] throws, the generic handler shows the message, and the grid
        /// keeps its previous data.
        /// </summary>
        private void refresh_list()
        {
            SqlConnection cnn = new SqlConnection(mainclass.ConString());
            SqlCommand cmd = new SqlCommand();
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Connection = cnn;
            DataSet ds = new DataSet();
            cmd.CommandText = "report_samana_sp";
            cmd.CommandTimeout = 15000;
            try
            {
                cnn.Open();
                

                cmd.Parameters.AddWithValue("@st", 2);
                
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                da.Fill(ds);
                dg_samana.DataSource = ds.Tables[0];
                 
            }

            catch (SqlException s)
            {
                MessageBox.Show(s.Message);
            }
            catch (Exception p)
            {
                MessageBox.Show(p.Message);
            }
            finally
            {


                cnn.Close();
            }
            
        }
        /// <summary>
        /// Runs step 3 only for its effect on the stored data; uiButton1_Click refreshes the grid
        /// afterwards.
        /// </summary>
        private void fill_cod_darie()
        {
            SqlConnection cnn = new SqlConnection(mainclass.ConString());
            SqlCommand cmd = new SqlCommand();
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Connection = cnn;
            cmd.CommandText = "report_samana_sp";
            cmd.CommandTimeout = 15000;
            try
            {
                cnn.Open();

                cmd.Parameters.AddWithValue("@st", 3);
                cmd.ExecuteNonQuery();

            }

            catch (SqlException s)
            {
                MessageBox.Show(s.Message);
            }
            catch (Exception p)
            {
                MessageBox.Show(p.Message);
            }
            finally
            {


                cnn.Close();
            }
        }
        /// <summary>
        /// Runs step 4 with no date parameters, only for its effect; uiButton2_Click refreshes
        /// afterwards.
        /// </summary>
        private void round_price()
        {
            SqlConnection cnn = new SqlConnection(mainclass.ConString());
            SqlCommand cmd = new SqlCommand();
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Connection = cnn;
            cmd.CommandText = "report_samana_sp";
            cmd.CommandTimeout = 15000;
            try
            {
                cnn.Open();

                cmd.Parameters.AddWithValue("@st", 4);
                cmd.ExecuteNonQuery();

            }

            catch (SqlException s)
            {
                MessageBox.Show(s.Message);
            }
            catch (Exception p)
            {
                MessageBox.Show(p.Message);
            }
            finally
            {


                cnn.Close();
            }
        }

        private void tb_dat1_Leave(object sender, EventArgs e)
        {
            tb_dat1.Text = main.machdate(tb_dat1.Text);
            myclass.s.leave(sender);
        }

        private void tb_dat2_Leave(object sender, EventArgs e)
        {
            tb_dat2.Text = main.machdate(tb_dat2.Text);
            myclass.s.leave(sender); 
        }

        private void tb_dat1_KeyDown(object sender, KeyEventArgs e)
        {
            
        }

        private void tb_dat2_KeyDown(object sender, KeyEventArgs e)
        {
            
        }

        private void bt_exit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void bt_excel_Click(object sender, EventArgs e)
        {
            myclass.s.sendToExcell(dg_samana);
        }

        /// <summary>
        /// The refresh runs even when step 3 reported an error, because fill_cod_darie handles its
        /// own exceptions.
        /// </summary>
        private void uiButton1_Click(object sender, EventArgs e)
        {
            fill_cod_darie();
            refresh_list();
        }

        /// <summary>
        /// After one run the button stays disabled until bt_calc is clicked again, so rounding is
        /// applied once per calculation.
        /// </summary>
        private void uiButton2_Click(object sender, EventArgs e)
        {
            round_price();
            refresh_list();
            bt_round_price.Enabled = false;
        }

        /// <summary>
        /// A right click opens frmgridxsetting for this grid as a non-modal window, so the report
        /// stays usable while it is open.
        /// </summary>
        private void dg_samana_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                frmgridxsetting fr = new frmgridxsetting(dg_samana);
                fr.Show();
            }
        }

        private void report_samana_FormClosed(object sender, FormClosedEventArgs e)
        {
            myclass.s.frm_close(this);
        }

        /// <summary>
        /// FormClosing fires before FormClosed, so save_form_setting runs before frm_close.
        /// </summary>
        private void report_samana_FormClosing(object sender, FormClosingEventArgs e)
        {
            myclass.s.save_form_setting(this);
        }

        private void tb_dat1_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        /// <summary>
        /// Passes the box to myclass.s.leave before normalizing its text; tb_dat2_Leave_1 only
        /// normalizes.
        /// </summary>
        private void tb_dat1_Leave_1(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            tb_dat1.Text = main.machdate(tb_dat1.Text);
        }

        /// <summary>
        /// Both date boxes share this handler. Return is suppressed and sent on as Tab, so Enter
        /// moves from tb_dat1 to tb_dat2 and from tb_dat2 to bt_calc, following their tab order.
        /// </summary>
        private void tb_dat1_KeyDown_1(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                SendKeys.Send("{Tab}");
            }
        }

        /// <summary>
        /// Runs main.machdate whenever the box lays out, so text set without the user leaving the
        /// box is still normalized.
        /// </summary>
        private void tb_dat1_Layout(object sender, LayoutEventArgs e)
        {
            tb_dat1.Text = main.machdate(tb_dat1.Text);
        }

        private void tb_dat2_Layout(object sender, LayoutEventArgs e)
        {
            tb_dat2.Text = main.machdate(tb_dat2.Text);
        }

        private void tb_dat2_Leave_1(object sender, EventArgs e)
        {
            tb_dat2.Text = main.machdate(tb_dat2.Text);
        }


    }
}
