/*
 * Keeps twenty on/off settings in sync with the database through the stored procedure
 * setting_tablet_sp: on load it is called with @st = 1 and the first returned row fills the
 * checkboxes, and on save it is called with @st = 2 and every checkbox is sent back as 0 or 1. The
 * mapping is purely by number, so column and parameter gfsN always pairs with checkbox chbN.
 * Saving then closing drives the form's FormClosing and FormClosed handlers, which hand the form
 * to the shared helpers in myclass.s.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data;
using CYVELIN.myclass;

namespace CYVELIN
{
    public partial class setting_tablet : CYVELIN.orginal1
    {
        public setting_tablet()
        {
            InitializeComponent();
        }

        #region function

        /// <summary>
        /// Load runs before the form is first shown, so the checkboxes already hold the stored
        /// values when the user sees them.
        /// </summary>
        private void setting_tablet_Load(object sender, EventArgs e)
        {
            refresh_value();
        }

        //-------------

        private void refresh_value()
        {
            // The connection is never opened here because SqlDataAdapter.Fill opens a closed
            // connection itself and closes it again afterwards.
            SqlConnection cn = new SqlConnection(mainclass.ConString());
            SqlCommand cmd1 = new SqlCommand();
            DataSet dtset = new DataSet();
            cmd1.Connection = cn;
            try
            {
                cmd1.CommandType = CommandType.StoredProcedure;
                // CommandTimeout is in seconds, so 15000 allows a wait of over four hours.
                cmd1.CommandTimeout = 15000;
                cmd1.CommandText = "setting_tablet_sp";
                // @st = 1 is the mode this method sends; save_data calls the same procedure with
                // @st = 2 and the twenty values.
                cmd1.Parameters.AddWithValue("@st", 1);

                SqlDataAdapter dta = new SqlDataAdapter(cmd1);
                dta.Fill(dtset);
            }
            catch (SqlException err)
            {
                // A SqlException is only logged, with no message box, while any other exception is
                // shown and then logged. Either way the method returns before touching the
                // checkboxes, which keep their current state (unchecked on first load).
                run_sp.set_exception_log(Name, "setting_tablet_sp", err.Message.setlenformsg(), "1");
                return;
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message.setlenformsg());
                run_sp.set_exception_log(Name, "setting_tablet_sp", e.Message.setlenformsg(), "");
                return;
            }
            finally
            {
                cn.Close();
            }


            // Only Rows[0] of Tables[0] is read, so the procedure is expected to return at least
            // one row with columns gfs1 to gfs20. A value of 1 checks the box and any other
            // integer leaves it unchanged; since nothing is ever set back to false, a box already
            // checked stays checked after a refresh.
            if (Convert.ToInt32(dtset.Tables[0].Rows[0]["gfs1"].ToString()) == 1)
            {
                chb1.Checked = true;
            }

            if (Convert.ToInt32(dtset.Tables[0].Rows[0]["gfs2"].ToString()) == 1)
            {
                chb2.Checked = true;
            }

            if (Convert.ToInt32(dtset.Tables[0].Rows[0]["gfs3"].ToString()) == 1)
            {
                chb3.Checked = true;
            }

            if (Convert.ToInt32(dtset.Tables[0].Rows[0]["gfs4"].ToString()) == 1)
            {
                chb4.Checked = true;
            }

            if (Convert.ToInt32(dtset.Tables[0].Rows[0]["gfs5"].ToString()) == 1)
            {
                chb5.Checked = true;
            }

            if (Convert.ToInt32(dtset.Tables[0].Rows[0]["gfs6"].ToString()) == 1)
            {
                chb6.Checked = true;
            }

            if (Convert.ToInt32(dtset.Tables[0].Rows[0]["gfs7"].ToString()) == 1)
            {
                chb7.Checked = true;
            }

            if (Convert.ToInt32(dtset.Tables[0].Rows[0]["gfs8"].ToString()) == 1)
            {
                chb8.Checked = true;
            }

            if (Convert.ToInt32(dtset.Tables[0].Rows[0]["gfs9"].ToString()) == 1)
            {
                chb9.Checked = true;
            }

            if (Convert.ToInt32(dtset.Tables[0].Rows[0]["gfs10"].ToString()) == 1)
            {
                chb10.Checked = true;
            }

            if (Convert.ToInt32(dtset.Tables[0].Rows[0]["gfs11"].ToString()) == 1)
            {
                chb11.Checked = true;
            }
            if (Convert.ToInt32(dtset.Tables[0].Rows[0]["gfs12"].ToString()) == 1)
            {
                chb12.Checked = true;
            }
            if (Convert.ToInt32(dtset.Tables[0].Rows[0]["gfs13"].ToString()) == 1)
            {
                chb13.Checked = true;
            }
            if (Convert.ToInt32(dtset.Tables[0].Rows[0]["gfs14"].ToString()) == 1)
            {
                chb14.Checked = true;
            }
            if (Convert.ToInt32(dtset.Tables[0].Rows[0]["gfs15"].ToString()) == 1)
            {
                chb15.Checked = true;
            }
            if (Convert.ToInt32(dtset.Tables[0].Rows[0]["gfs16"].ToString()) == 1)
            {
                chb16.Checked = true;
            }
            if (Convert.ToInt32(dtset.Tables[0].Rows[0]["gfs17"].ToString()) == 1)
            {
                chb17.Checked = true;
            }
            if (Convert.ToInt32(dtset.Tables[0].Rows[0]["gfs18"].ToString()) == 1)
            {
                chb18.Checked = true;
            }
            if (Convert.ToInt32(dtset.Tables[0].Rows[0]["gfs19"].ToString()) == 1)
            {
                chb19.Checked = true;
            }
            if (Convert.ToInt32(dtset.Tables[0].Rows[0]["gfs20"].ToString()) == 1)
            {
                chb20.Checked = true;
            }
          
        }

        //------------

        private void save_data()
        {
            // Each checkbox becomes 1 when checked and 0 otherwise; for example, with only chb3
            // and chb12 checked, gfs3 and gfs12 are sent as 1 and the other eighteen as 0.
            SqlConnection cn = new SqlConnection(mainclass.ConString());
            SqlCommand cmd1 = new SqlCommand();
            DataSet dtset = new DataSet();
            cmd1.Connection = cn;
            try
            {
                cmd1.CommandType = CommandType.StoredProcedure;
                cmd1.CommandTimeout = 15000;
                cmd1.CommandText = "setting_tablet_sp";
                cmd1.Parameters.AddWithValue("@st", 2);

                cmd1.Parameters.AddWithValue("gfs1", chb1.Checked ? 1 : 0);
                cmd1.Parameters.AddWithValue("gfs2", chb2.Checked ? 1 : 0);
                cmd1.Parameters.AddWithValue("gfs3", chb3.Checked ? 1 : 0);
                cmd1.Parameters.AddWithValue("gfs4", chb4.Checked ? 1 : 0);
                cmd1.Parameters.AddWithValue("gfs5", chb5.Checked ? 1 : 0);
                cmd1.Parameters.AddWithValue("gfs6", chb6.Checked ? 1 : 0);
                cmd1.Parameters.AddWithValue("gfs7", chb7.Checked ? 1 : 0); 
                cmd1.Parameters.AddWithValue("gfs8", chb8.Checked ? 1 : 0);
                cmd1.Parameters.AddWithValue("gfs9", chb9.Checked ? 1 : 0);
                cmd1.Parameters.AddWithValue("gfs10", chb10.Checked ? 1 : 0);
                cmd1.Parameters.AddWithValue("gfs11", chb11.Checked ? 1 : 0);
                cmd1.Parameters.AddWithValue("gfs12", chb12.Checked ? 1 : 0);
                cmd1.Parameters.AddWithValue("gfs13", chb13.Checked ? 1 : 0);
                cmd1.Parameters.AddWithValue("gfs14", chb14.Checked ? 1 : 0);
                cmd1.Parameters.AddWithValue("gfs15", chb15.Checked ? 1 : 0);
                cmd1.Parameters.AddWithValue("gfs16", chb16.Checked ? 1 : 0);
                cmd1.Parameters.AddWithValue("gfs17", chb17.Checked ? 1 : 0);
                cmd1.Parameters.AddWithValue("gfs18", chb18.Checked ? 1 : 0);
                cmd1.Parameters.AddWithValue("gfs19", chb19.Checked ? 1 : 0);
                cmd1.Parameters.AddWithValue("gfs20", chb20.Checked ? 1 : 0);

                // Unlike Fill, ExecuteNonQuery needs an open connection, so it is opened
                // explicitly just before the call.
                cn.Open();
                cmd1.ExecuteNonQuery();
            }
            catch (SqlException err)
            {
                // Failures are logged and swallowed; save_data returns nothing, so its caller
                // cannot tell whether the write succeeded.
                run_sp.set_exception_log(Name, "setting_tablet_sp", err.Message.setlenformsg(), "1");
                return;
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message.setlenformsg());
                run_sp.set_exception_log(Name, "setting_tablet_sp", e.Message.setlenformsg(), "");
                return;
            }
            finally
            {
                cn.Close();
            }


        }


        #endregion

        #region eventhandler

        private void button2_Click(object sender, EventArgs e)
        {

          
        }

        //--------------
        private void button1_Click(object sender, EventArgs e)
        {

         
        }

        //----------
        private void bt_enseraf_prc_Click(object sender, EventArgs e)
        {
            // Close raises FormClosing and then FormClosed, so the handlers below still run when
            // the user leaves without saving.
            this.Close();
        }

        //----------
        private void bt_sabt_prc_Click(object sender, EventArgs e)
        {
            // save_data runs before Close, so the checkbox values are read while the controls
            // still exist; the form closes whether or not the save succeeded.
            save_data();
            this.Close();
        }

        //----------

        private void setting_tablet_FormClosed(object sender, FormClosedEventArgs e)
        {

            // FormClosed comes after FormClosing, so frm_close is called only once
            // save_form_setting has already run for this form.
            myclass.s.frm_close(this);
        }

        //-----------

        private void setting_tablet_FormClosing(object sender, FormClosingEventArgs e)
        {

            // Runs on every close path, whether from either button or the window's own close box,
            // before the form is torn down.
            myclass.s.save_form_setting(this);
        }

        #endregion

    }
}
