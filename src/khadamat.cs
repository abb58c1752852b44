/*
 * Collects a count, unit price, discount percent and note for the row currently selected in a1's
 * dg_agnasa1 list, checks them, and writes one line through khadamat_sp for the invoice whose id
 * a1.tb_17 holds. Load copies that row's id and nam and sets the defaults. The save button, F2 and
 * Enter on the note field all run sabt. On success sabt logs the line when the invoice is being
 * edited, reloads a1's invoice grid and closes with OK; every other way out leaves Cancel.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace CYVELIN
{
    /// <summary>
    /// Adds a service (a row of the sales window's list with ktype 2, whose id is the service's
    /// detail account) to the open sales invoice: count, price, discount percent and a note are
    /// written as an invoice line through khadamat_sp mode 1. The sales window does not refresh
    /// itself after this form, so the invoice grid is refreshed here.
    /// </summary>
    public partial class khadamat : orginal1
    {
        /// <summary>
        /// The owning sales window: Load reads its selected list row, and sabt reads its invoice
        /// and store boxes and reloads its invoice grid.
        /// </summary>
        private a1 a1;
        /// <summary>
        /// Id of the service row, taken in Load; sabt sends it to khadamat_sp and, for an invoice
        /// being edited, to the edit log.
        /// </summary>
        private int idkhadamat;

        public khadamat(a1 a)
        {
            this.a1 = a;
            InitializeComponent();
            // Closing by Escape, the exit button or the window frame reports this Cancel; only a
            // successful sabt changes it to OK.
            DialogResult = DialogResult.Cancel;
        }

        private void khadamat_Load(object sender, EventArgs e)
        {
            myclass.s.frm_load(this);
            // Both values come from the row under the cursor of a1's list at load time, so the
            // caller must have that row selected before showing this form.
            idkhadamat = Convert.ToInt32(a1.dg_agnasa1.GetRow().Cells["id"].Value);
            tb_nam.Text = a1.dg_agnasa1.GetRow().Cells["nam"].Value.ToString();
            // Defaults are one unit and a price and discount of zero; the note stays empty.
            tb_tedad.Text = "1";
            tb_price.Text = "0";
            tb_darsad.Text = "0";
        }

        private void khadamat_Shown(object sender, EventArgs e)
        {
            tb_tedad.Focus();
            // Selecting the default 1 lets the first keystroke replace it.
            tb_tedad.SelectAll();
        }

        private void sabt()
        {
            // Thousands separators are dropped before the checks, so "1,500" is read as 1500.
            string t = tb_tedad.Text.Replace(",", "").Trim();
            string p = tb_price.Text.Replace(",", "").Trim();
            string d = mainclass.Nz(tb_darsad.Text.Trim(), "0");
            // A count of zero or less is refused, while a fractional count such as 0.5 passes.
            if (!mainclass.IsNumeric(t, "", 0, 0) || Convert.ToDecimal(t) <= 0)
            {
                MessageBox.Show("لطفا تعداد را وارد کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tb_tedad.Focus();
                return;
            }
            if (!mainclass.IsNumeric(p, "", 0, 0))
            {
                MessageBox.Show("لطفا قیمت را اصلاح کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tb_price.Focus();
                return;
            }
            // The discount must lie in 0 to 100 inclusive: 100 passes, while 100.5 and -1 are
            // refused.
            if (!mainclass.IsNumeric(d, "", 0, 0) || Convert.ToDecimal(d) < 0 || Convert.ToDecimal(d) > 100)
            {
                MessageBox.Show("لطفا درصد تخفیف را اصلاح کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tb_darsad.Focus();
                return;
            }
            decimal numb = Convert.ToDecimal(t);
            decimal price = Convert.ToDecimal(p);
            // The line total is capped at twelve digits: 3 × 400,000,000,000 = 1,200,000,000,000
            // is refused, while 2 × 499,999,999,999 = 999,999,999,998 passes.
            if (price * numb > 999999999999m)
            {
                MessageBox.Show("قیمت کل نمی تواند از 12 رقم بزرگتر باشد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tb_price.Focus();
                return;
            }
            int idcast = Convert.ToInt32(a1.tb_17.Text.Trim());
            // Starts at -1, so an exception leaves it nonzero and the failure message below also
            // appears.
            int err = -1;
            SqlConnection conn = new SqlConnection(mainclass.ConString());
            try
            {
                conn.Open();
                SqlCommand cmd = conn.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "khadamat_sp";
                cmd.CommandTimeout = 15000;
                cmd.Parameters.AddWithValue("@st", 1);
                cmd.Parameters.AddWithValue("@idcast", idcast);
                cmd.Parameters.AddWithValue("@idkhadamat", idkhadamat);
                cmd.Parameters.AddWithValue("@nam", tb_nam.Text.Trim());
                cmd.Parameters.AddWithValue("@numb", numb);
                cmd.Parameters.AddWithValue("@price", price);
                cmd.Parameters.AddWithValue("@per_takh", Convert.ToDecimal(d));
                cmd.Parameters.AddWithValue("@yad", tb_yad.Text.Trim());
                cmd.Parameters.AddWithValue("@idanbar", Convert.ToInt32(mainclass.Nz(a1.tb_idanbar.Text.Trim(), "0")));
                cmd.Parameters.AddWithValue("@iduser", rpti.curuserid());
                SqlParameter perr = cmd.Parameters.Add("@err", SqlDbType.Int);
                perr.Direction = ParameterDirection.Output;
                cmd.ExecuteNonQuery();
                // Only an @err of 0 counts as success; any other value is treated as failure.
                err = Convert.ToInt32(mainclass.Nz(perr.Value.ToString(), "-1"));
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "khadamat_sp", ex.Message.setlenformsg(), "1");
            }
            catch (Exception ex)
            {
                // Non-SQL errors are only logged, so the user sees just the generic failure
                // message that follows.
                run_sp.set_exception_log(this.Name, "no_sp,sabt()", ex.Message.setlenformsg(), "");
            }
            finally
            {
                conn.Close();
            }
            if (err != 0)
            {
                MessageBox.Show("عمليات با شكست مواجه شد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            // While a saved invoice is being edited, the added line is noted in its log, as the
            // count form does for goods.
            DataSet ds = run_sp.chk_numb_edit(idcast);
            if (ds != null && ds.Tables.Count > 1 && ds.Tables[0].Rows.Count > 0
                && Convert.ToInt64(mainclass.Nz(ds.Tables[0].Rows[0]["idn"].ToString(), "0")) > 0
                && ds.Tables[1].Rows.Count > 0)
            {
                string nf = mainclass.Nz(ds.Tables[1].Rows[0]["numfact"].ToString(), "0");
                // The invoice number from the second table goes to the log call together with the
                // service id, invoice id, count and price.
                run_sp.insert_yadfactor_kala(idkhadamat, 1, nf, idcast, numb, price);
            }
            if (ds != null) ds.Dispose();
            // The search box is set to the pattern %% before the invoice grid is reloaded for
            // idcast.
            a1.tb_search_factor.Text = "%%";
            a1.refresh_dg_factor(idcast);
            // OK is set only here, after the line is written and the grid reloaded.
            DialogResult = DialogResult.OK;
            Close();
        }

        private void bt_sabt_Click(object sender, EventArgs e)
        {
            sabt();
        }

        private void bt_exit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void tb_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void tb_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void khadamat_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so these keys reach the form before the focused text box.
            if (e.KeyCode == Keys.Escape)
            {
                Close();
            }
            else if (e.KeyCode == Keys.F2)
            {
                sabt();
            }
            else if (e.KeyCode == Keys.Return && !(ActiveControl is Janus.Windows.EditControls.UIButton))
            {
                // On a text box Enter is swallowed and moves to the next field in tab order; on
                // the note box, the last field, it saves instead. On a button Enter is left to the
                // button.
                e.SuppressKeyPress = true;
                if (ActiveControl == tb_yad)
                {
                    sabt();
                }
                else
                {
                    SelectNextControl(ActiveControl, true, true, true, true);
                }
            }
        }

        private void khadamat_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Pairs with the frm_load call in khadamat_Load.
            myclass.s.frm_close(this);
        }
    }
}
