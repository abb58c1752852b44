/*
 * Part of the numb form that lists, adds and removes lot numbers for the current item through the
 * stored procedure lotnumber_sp, and also holds key, focus and click handlers for other controls.
 * The @st parameter picks the procedure's mode: 6 loads the list, 2 adds a lot and 4 deletes one.
 * Typing in dg_lotnumbers builds the filter text sstr_lot and reloads the grid, Left arrow clears
 * it, and Enter or ticking the selt cell adds a lot. Each database method opens its own connection
 * and closes it in finally, shows SQL errors in a message box and logs them with the mode number.
 */
using System;
using System.Windows.Forms;
using PosInterface;
using Janus.Windows.GridEX;
using System.Data.SqlClient;
using System.Data;



namespace CYVELIN
{
    public partial class  numb : orginal1 
    {
        private void refresh_lotnumbers()
        {
            // Read before the try, so a failed lookup or conversion reaches the caller instead of
            // the catch blocks below.
            int id_bayprctmp = System.Convert.ToInt32(mainclass.DLookup("idmainmatch", "localmatch", ""));
            SqlConnection Conn = new SqlConnection(mainclass.ConString());
            SqlCommand cmd = new SqlCommand();
            DataSet ds = new DataSet();
            cmd.Connection = Conn;
            try
            {
                cmd.CommandText = "lotnumber_sp";
                // CommandTimeout is in seconds.
                cmd.CommandTimeout = 1500000;
                cmd.CommandType = CommandType.StoredProcedure;
                // Mode 6 returns the lots for item idprc whose text matches sstr_lot; an empty
                // sstr_lot is passed as the filter after Left arrow clears it.
                cmd.Parameters.AddWithValue("@st", 6);
                cmd.Parameters.AddWithValue("@id_bayprctmp", id_bayprctmp);
                cmd.Parameters.AddWithValue("@stut", 1);
                cmd.Parameters.AddWithValue("@cod", idprc);
                cmd.Parameters.AddWithValue("@sstr", sstr_lot);
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                // Fill opens and closes a closed connection by itself, which is why this method
                // never calls Conn.Open.
                da.Fill(ds);

                // The grid is bound to the first result table only.
                dg_lotnumbers.DataSource = ds.Tables[0];
            }
            catch (System.Data.SqlClient.SqlException SQLexp)
            {
                System.Windows.Forms.MessageBox.Show(extention.setlenformsg(SQLexp.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                // The last argument "6" records which @st mode failed.
                run_sp.set_exception_log(this.Name, "lotnumber_sp", extention.setlenformsg(SQLexp.Message), "6");
            }
            catch (Exception exp)
            {
                // Errors that are not SqlException are logged only, with no message shown to the
                // user.
                run_sp.set_exception_log(this.Name, "no_sp,numb()", extention.setlenformsg(exp.Message), "");
            }
            finally
            {
                // Close is harmless even if the connection was never opened.
                Conn.Close();
            }
        }

        private void dg_lotnumbers_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Accepted keys are ASCII letters, codes 128 to 254, codes 1515 to 1740, and codes 40
            // to 57 except 47, so '5' (53) and '-' (45) pass, while '/' (47) and space (32) do
            // not.
            if (e.KeyChar >= 'A' && e.KeyChar <= 'Z'
                   || e.KeyChar >= 'a' && e.KeyChar <= 'z'
                   || e.KeyChar > 127 && e.KeyChar < 255
                   || e.KeyChar > 1514 && e.KeyChar < 1741
                   || e.KeyChar > 39 && e.KeyChar < 58 && e.KeyChar != 47)
            {
                sstr_lot = sstr_lot + e.KeyChar.ToString();
                // Any spaces are stripped, so sstr_lot never contains one.
                sstr_lot=sstr_lot.Replace(" ", "");
                // Every accepted keystroke runs the query again and rebinds the grid.
                refresh_lotnumbers();
            }

            // Enter (code 13) adds the lot of the current grid row.
            if (e.KeyChar == 13)
            {
                string lot = (dg_lotnumbers.GetValue("lot")).ToString();
                add_lot(lot);
            }
        }

        /// <summary>
        /// Mode 2 adds lot text txt for item idprc and idcast under the current match id.
        /// </summary>
        private void add_lot(string txt)
        {
            int id_bayprctmp = System.Convert.ToInt32(mainclass.DLookup("idmainmatch", "localmatch", ""));
            SqlConnection Conn = new SqlConnection(mainclass.ConString());
            SqlCommand cmd = new SqlCommand();
            DataSet ds = new DataSet();
            cmd.Connection = Conn;
            try
            {
                cmd.CommandText = "lotnumber_sp";
                cmd.CommandTimeout = 1500000;
                cmd.CommandType = CommandType.StoredProcedure;
                // ExecuteNonQuery needs an open connection, unlike Fill; adding parameters after
                // Open has no effect on this.
                Conn.Open();
                cmd.Parameters.AddWithValue("@st", 2);
                cmd.Parameters.AddWithValue("@cod", idprc);
                cmd.Parameters.AddWithValue("@idcast", idcast);
                cmd.Parameters.AddWithValue("@lottxt", txt);
                cmd.Parameters.AddWithValue("@id_bayprctmp", id_bayprctmp);
                cmd.Parameters.AddWithValue("@stut", 1);
                cmd.ExecuteNonQuery();
            }
            catch (System.Data.SqlClient.SqlException SQLexp)
            {
                System.Windows.Forms.MessageBox.Show(extention.setlenformsg(SQLexp.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "lotnumber_sp", extention.setlenformsg(SQLexp.Message), "2");
            }   
            catch (Exception exp)
            {
                run_sp.set_exception_log(this.Name, "no_sp,add_lot()", extention.setlenformsg(exp.Message), "");
            }
            finally
            {
                Conn.Close();
            }
        }

        private void del_row(int id)
        {
            SqlConnection Conn = new SqlConnection(mainclass.ConString());
            SqlCommand cmd = new SqlCommand();
            DataSet ds = new DataSet();
            cmd.Connection = Conn;
            try
            {
                cmd.CommandText = "lotnumber_sp";
                cmd.CommandTimeout = 1500000;
                cmd.CommandType = CommandType.StoredProcedure;
                Conn.Open();
                cmd.Parameters.AddWithValue("@st", 4);
                cmd.Parameters.AddWithValue("@id_bayprctmp", id);
                cmd.Parameters.AddWithValue("@stut", 1);
                cmd.ExecuteNonQuery();
            }
            catch (System.Data.SqlClient.SqlException SQLexp)
            {
                System.Windows.Forms.MessageBox.Show(extention.setlenformsg(SQLexp.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "lotnumber_sp", extention.setlenformsg(SQLexp.Message), "4");
            }
            catch (Exception exp)
            {
                run_sp.set_exception_log(this.Name, "no_sp,del_row()", extention.setlenformsg(exp.Message), "");
            }
            finally
            {
                Conn.Close();
            }
        }

        private void dg_lotnumbers_SelectionChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The selt cell is read as integer text and then turned into a bool, so "1" adds the row's
        /// lot and "0" deletes the row by its id column. This runs after an edit to any column, not
        /// only selt.
        /// </summary>
        private void dg_lotnumbers_CellEdited(object sender, ColumnActionEventArgs e)
        {
            bool selt =System.Convert.ToBoolean(System.Convert.ToInt32((dg_lotnumbers.GetRow().Cells["selt"].Value).ToString()));
            string lot="";
            if (selt)
            {
                lot = (dg_lotnumbers.GetValue("lot")).ToString();
                add_lot(lot);
            }
            else
            {
                int id = System.Convert.ToInt32((dg_lotnumbers.GetRow().Cells["id"].Value).ToString());
                del_row(id);
            }
        }


        private void dg_lotnumbers_KeyDown(object sender, KeyEventArgs e)
        {
            // Left arrow clears the filter and reloads the full list.
            if (e.KeyCode == Keys.Left)
            {
                sstr_lot = "";
                refresh_lotnumbers();
            }
        }

        private void cmb_cod_naghsh_Enter(object sender, EventArgs e)
        {
            // Focus styling on enter and leave is handed to myclass.s for both controls.
            myclass.s.enter(sender);
        }

        private void tb_cod_darie_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void cmb_cod_naghsh_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void tb_cod_darie_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }


        private void tb_cod_darie_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Enter in tb_cod_darie saves through sabt.
                sabt();
            }
        }

        private void cmb_cod_naghsh_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Selecting the text after moving focus lets the next typing replace the old
                // value.
                this.tb_cod_darie.Focus();
                tb_cod_darie.SelectAll();
            }
        }

        private void dg_expdat_eup_Click(object sender, EventArgs e)
        {
            // Only when gfs81 is 0 does a click copy the row's cod_darie; an empty value leaves
            // tb_cod_darie unchanged.
            if (globalvarable.gfs81 == 0)
            {
                string cd = (this.dg_expdat_eup.GetRow().Cells["cod_darie"].Value).ToString();
                if (cd != "")
                    this.tb_cod_darie.Text = cd;
            }
        }

        /// <summary>
        /// Enter turns the amount in tb_mab_takh into a percentage of the line total, which is
        /// (tb_tedad × tb_tedadvahed + tb_tedat2) × the price in cmb_ghimate_forosh2. Example: 2 ×
        /// 12 + 6 = 30, times price 1,000 gives 30,000, and an amount of 3,000 gives 3,000 / 30,000
        /// × 100 = 10.
        /// </summary>
        private void editBox1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Suppressing the key press keeps the Enter character from reaching the control.
                e.SuppressKeyPress = true;
                decimal nomre;
                decimal tk = 0;
                // Thousands separators are removed before the numeric check and conversions.
                string sstr_tk = tb_mab_takh.Text.Replace(",","");
                if (mainclass.IsNumeric(sstr_tk, "", 0, 0))
                {
                    try
                    {
                        tk = System.Convert.ToDecimal(tb_tedad.Text.Replace(",", ""));
                        nomre = tk * System.Convert.ToDecimal(tb_tedadvahed.Text.Replace(",", "")) + System.Convert.ToDecimal(tb_tedat2.Text.Replace(",", ""));

                        nomre *= System.Convert.ToDecimal(cmb_ghimate_forosh2.Text.Replace(",", ""));
                        decimal darsad = System.Convert.ToDecimal(sstr_tk) / nomre;
                        darsad *= 100;
                        // The result is rounded to 6 decimal places before it is shown.
                        darsad = System.Math.Round(darsad, 6);
                        tb_darsad.Text = darsad.ToString();
                        tb_darsad.Focus();
                    }
                    catch (Exception)
                    {

                    }
                }
            }

        }


        private void tb_numb2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                // Enter is turned into Tab, moving focus to the next control.
                SendKeys.Send("{Tab}");
            }
        }

        private void dg_bachnumber_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                // Right-click opens grid settings for dg_bachnumber in a non-modal window.
                frmgridxsetting f = new frmgridxsetting(dg_bachnumber);
                f.Show();
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Designer components are disposed only on explicit disposal, not from the finalizer
            // path.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
