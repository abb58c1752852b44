/*
 * Handlers that load a customer's invoices for a warehouse output, show that customer's balance,
 * delete a cash settlement and reload an output by number. Each database step opens its own
 * connection to settle_output_sp, chooses the work with @st (2 the invoices, 3 the balance) and
 * closes the connection in finally. Picking a customer in cmb_moshtari runs the same path as
 * leaving the combo. The delete and search handlers read the output number from
 * tb_outputnum_search, not tb_outputnum.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace CYVELIN
{
    public partial class frmsettle_output : Form
    {
        private void lbl_sumchk_Click(object sender, EventArgs e)
        {
            try
            {
            }
            catch (Exception ex)
            {
                main.global_exception(ex, 7133);
            }
        }

        /// <summary>
        /// A customer picked from the list loads that customer's invoices of the output and balance.
        /// </summary>
        private void cmb_moshtari_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // Calling Leave makes a pick from the list load at once. Leave runs again when focus
            // moves on, reloading the same data.
            cmb_moshtari_Leave(sender, e);
        }

        /// <summary>
        /// Fills the five invoice lists (cheque, cash, card, discount, addition) with the chosen
        /// customer's invoices in this output, using mode 2, then shows the customer's balance.
        /// Each list gets its own copy of the table so that each keeps its own selection.
        /// </summary>
        private void cmb_moshtari_Leave(object sender, EventArgs e)
        {
            try
            {
                // Nothing loads until a customer is chosen and tb_outputnum holds an integer, so
                // leaving an empty combo does no database work.
                if (cmb_moshtari.SelectedValue == null || !mainclass.isint(tb_outputnum.Text))
                    return;
                int idmoshtari = Convert.ToInt32(cmb_moshtari.SelectedValue);
                SqlConnection conn = new SqlConnection(mainclass.ConString());
                try
                {
                    int st = 2;
                    DataSet ds = new DataSet();
                    ds.Clear();
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.CommandText = "settle_output_sp";
                    cmd.Parameters.AddWithValue("@st", st);
                    // This uses tb_outputnum, the output being settled; the delete and search
                    // handlers use tb_outputnum_search.
                    cmd.Parameters.AddWithValue("@id_anbaroutput", Convert.ToInt32(tb_outputnum.Text));
                    cmd.Parameters.AddWithValue("@idmoshtari", idmoshtari);
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    da.Fill(ds);
                    // Each combo gets its own copy of the table. Binding all five to one table
                    // would share one binding position, so a pick in one combo would move the
                    // others.
                    foreach (ComboBox cmb in new ComboBox[] { cmb_factornum_chk, cmb_factornum_naghd, cmb_factornum_kart, cmb_factornum_takh, cmb_factornum_ezafe })
                    {
                        // If mode 2 returns no table, Tables[0] throws and the general catch logs
                        // it, leaving the combos as they were.
                        cmb.DataSource = ds.Tables[0].Copy();
                        cmb.DisplayMember = "factor_num";
                        cmb.ValueMember = "factor_num";
                    }
                }
                catch (SqlException exc_sql)
                {
                    MessageBox.Show(exc_sql.Message, "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log(this.Name, "settle_output_sp", exc_sql.Message, "2");
                }
                catch (Exception exc)
                {
                    run_sp.set_exception_log(this.Name, "no_sp,cmb_moshtari_Leave()", exc.Message, "");
                }
                finally
                {
                    conn.Close();
                }
                // The balance is loaded after the connection is closed, even when loading the
                // invoices failed.
                get_mand(idmoshtari);
            }
            catch (Exception ex)
            {
                main.global_exception(ex, 7134);
            }
        }

        /// <summary>
        /// Shows the customer's account balance in tb_mande, using mode 3. With no row it shows 0.
        /// </summary>
        private void get_mand(int idmoshtari)
        {
            SqlConnection conn = new SqlConnection(mainclass.ConString());
            try
            {
                int st = 3;
                DataSet ds = new DataSet();
                ds.Clear();
                conn.Open();
                SqlCommand cmd = conn.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "settle_output_sp";
                cmd.Parameters.AddWithValue("@st", st);
                cmd.Parameters.AddWithValue("@idmoshtari", idmoshtari);
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                da.Fill(ds);
                // A customer with no balance row shows 0, not the previous customer's figure;
                // after an error the box keeps its old value.
                if (ds.Tables[0].Rows.Count > 0)
                    tb_mande.Text = ds.Tables[0].Rows[0]["mand"].ToString();
                else
                    tb_mande.Text = "0";
            }
            catch (SqlException exc_sql)
            {
                MessageBox.Show(exc_sql.Message, "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "settle_output_sp", exc_sql.Message, "3");
            }
            catch (Exception exc)
            {
                run_sp.set_exception_log(this.Name, "no_sp,get_mand()", exc.Message, "");
            }
            finally
            {
                conn.Close();
            }
        }

        /// <summary>
        /// Deletes the cash payment on the current row of dg_naghdsettle, as btn_del_kart_Click
        /// does for a card payment, then reloads the cash grid, its total and the balances.
        /// </summary>
        private void btn_del_naghd_Click(object sender, EventArgs e)
        {
            try
            {
                // When chk_permis_sanad fails, no change is allowed in the current period and
                // nothing else is checked.
                if (!run_sp.chk_permis_sanad())
                {
                    MessageBox.Show("امکان ثبت  جدید در این دوره وجود ندارد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }
                // A status of 1 means the output is confirmed and locked, and -1 means no output
                // is chosen; any other value lets the delete go on.
                if (get_stut_outputlist() == 1)
                {
                    MessageBox.Show("این خروجی تایید شده است و امکان تغییر آن وجود ندارد");
                    return;
                }
                if (get_stut_outputlist() == -1)
                {
                    MessageBox.Show("لطفا شماره خروجی را مشخص کنید ");
                    return;
                }
                // With an empty grid the button does nothing; otherwise the delete applies to the
                // row under the cursor.
                if (dg_naghdsettle.RowCount > 0)
                {
                    // idnaghd picks the payment to delete, idmosh is the customer whose balance is
                    // refreshed afterwards, and shsfac only names the invoice in the question.
                    int idnaghd = Convert.ToInt32(dg_naghdsettle.GetRow().Cells["idnaghd_dg"].Value);
                    int idmosh = Convert.ToInt32(dg_naghdsettle.GetRow().Cells["idmosh_naghd_dg"].Value);
                    string shsfac = Convert.ToString(dg_naghdsettle.GetRow().Cells["factor_num_dg"].Value);
                    if (MessageBox.Show(" آيا مايل به حذف اطلاعات  شماره فاكتور " + shsfac, "هشدار", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes)
                    {
                        // The access check runs after the confirmation, so a user without access
                        // to this customer learns it only after answering yes.
                        if (!mainclass.cup2(idmosh, 3, 1, 0))
                        {
                            MessageBox.Show("شما دسترسی به حساب این شخص را ندارید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            return;
                        }
                        // The cash grid and its total reload only when the delete reports success;
                        // a non-numeric tb_outputnum_search throws to the outer catch.
                        if (run_sp.del_naghd_settle_output(idnaghd))
                        {
                            fillgridnaghd(Convert.ToInt32(tb_outputnum_search.Text), tb_sanadnum_output.Text);
                            sumnaghd(Convert.ToInt32(tb_outputnum_search.Text), tb_sanadnum_output.Text);
                        }
                        // These three balance steps run whether or not the delete reported
                        // success, in this order.
                        asltot.totd(idmosh, 0);
                        get_mand(idmosh);
                        refresh_mand(idmosh);
                    }
                }
            }
            catch (Exception ex)
            {
                main.global_exception(ex, 7135);
            }
        }

        /// <summary>
        /// Loads the output typed in tb_outputnum_search: its voucher, settlement date, every
        /// payment grid and total (filltbsanad_search).
        /// </summary>
        private void btn_sbtkoli_Click(object sender, EventArgs e)
        {
            try
            {
                // When the output number is not an integer, focus goes back to the box and nothing
                // is loaded.
                if (!mainclass.isint(tb_outputnum_search.Text))
                {
                    MessageBox.Show("لطفا شماره خروجی را مشخص کنید ");
                    tb_outputnum_search.Focus();
                    return;
                }
                filltbsanad_search(Convert.ToInt32(tb_outputnum_search.Text));
            }
            catch (Exception ex)
            {
                main.global_exception(ex, 7136);
            }
        }
    }
}
