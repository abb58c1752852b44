/*
 * Shows a filtered report of the database view frmyadfactor_v in a grid, with up to ten optional
 * criteria: sanad number range, date range, numb range, three lookup combos and a text match on
 * sharh. On load, the window fills the three lookup combos from the database, sets both date boxes
 * to mainclass.ShamsiDateNow and runs a first search. Each filter control's Enter and Leave
 * handlers go through shared helpers on myclass.s. A search runs when the user presses Return in a
 * box or leaves a product or counterparty combo; it goes through searchsanad, which checks the
 * inputs and builds a parameterised WHERE clause. select_kala then runs that clause and binds the
 * result to the grid.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using System.Management;
using System.Data.Linq;
using System.Drawing;
using System.Data.Common;
using System.Collections.Generic;

namespace CYVELIN
{
    /// <summary>
    /// The form keeps no filter state of its own; every search reads the current text and
    /// selections of the controls again, so whatever is on screen is what gets queried.
    /// </summary>
    public class frmyadfactor : Form
    {
        private Janus.Windows.EditControls.UIButton bt_exit;
        private Janus.Windows.GridEX.GridEX dg_yadfactor;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox2;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.TextBox tb_sharh;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.TextBox tb_ta_date;
        private System.Windows.Forms.TextBox tb_az_date;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TextBox ntb_ta_sanad;
        private System.Windows.Forms.TextBox ntb_az_sanad;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label7;
        private Janus.Windows.GridEX.EditControls.MultiColumnCombo mcb_nam;
        private Janus.Windows.GridEX.EditControls.MultiColumnCombo mcb_kala;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.TextBox tb_ta_numb;
        private System.Windows.Forms.TextBox tb_az_numb;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label8;
        private Janus.Windows.GridEX.EditControls.MultiColumnCombo cmb_iduser;
        private Janus.Windows.EditControls.UIButton btn_send;
        private Janus.Windows.EditControls.UIButton btn_help;
        /// <summary>
        /// Designer component container, created lazily, so it may stay null; Dispose releases it
        /// only when set.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// InitializeComponent creates the controls and wires every handler below; database loading
        /// waits for the Load event.
        /// </summary>
        public frmyadfactor()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Checks the four range boxes first, in order: sanad from, sanad to, numb from, numb to.
        /// The first bad box shows a message, takes focus with its text selected and returns before
        /// any query, so the grid keeps its previous rows. Only when all pass does it build the
        /// clause and call select_kala.
        /// </summary>
        void searchsanad()
        {
            decimal numz1, numz2, numfz1, numfz2;
            string tarz1, tarz2, sharh;
            string str = "";
            List<SqlParameter> prms = new List<SqlParameter>();

            if (!string.IsNullOrEmpty(ntb_az_sanad.Text.Trim()))
            {
                if (!mainclass.IsNumeric(ntb_az_sanad.Text.Trim(), "", 0, 1))
                {
                    MessageBox.Show("لطفا شماره ثبت را اصلاح كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    ntb_az_sanad.Focus();
                    ntb_az_sanad.SelectAll();
                    return;
                }
            }
            if (!string.IsNullOrEmpty(ntb_ta_sanad.Text.Trim()))
            {
                if (!mainclass.IsNumeric(ntb_ta_sanad.Text.Trim(), "", 0, 1))
                {
                    MessageBox.Show("لطفا شماره ثبت را اصلاح كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    ntb_ta_sanad.Focus();
                    ntb_ta_sanad.SelectAll();
                    return;
                }
            }
            // With "0" as the Nz fallback, an unset sanad bound reads as 0, and the numz1 > 0 and
            // numz2 > 0 tests below treat 0 as no bound.
            numz1 = Convert.ToDecimal(mainclass.Nz(ntb_az_sanad.Text, "0"));
            numz2 = Convert.ToDecimal(mainclass.Nz(ntb_ta_sanad.Text, "0"));
          
            if (!string.IsNullOrEmpty(tb_az_numb.Text.Trim()))
            {
                if (!mainclass.IsNumeric(tb_az_numb.Text.Trim(), "", 0, 1))
                {
                    MessageBox.Show("لطفا مبلغ بدهکار را اصلاح كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    tb_az_numb.Focus();
                    tb_az_numb.SelectAll();
                    return;
                }
            }
            if (!string.IsNullOrEmpty(tb_ta_numb.Text.Trim()))
            {
                if (!mainclass.IsNumeric(tb_ta_numb.Text.Trim(), "", 0, 1))
                {
                    MessageBox.Show("لطفا مبلغ بدهکار را اصلاح كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    tb_ta_numb.Focus();
                    tb_ta_numb.SelectAll();
                    return;
                }
            }

            // Dates stay strings here; each is added only if main.isdatep accepts it, and is bound
            // after ToSmalMiladiDate converts it, so an invalid date simply drops out of the
            // filter.
            tarz1 = mainclass.Nz(tb_az_date.Text, "0");
            tarz2 = mainclass.Nz(tb_ta_date.Text, "0");
            numfz1 = Convert.ToDecimal(mainclass.Nz(tb_az_numb.Text, "0"));
            numfz2 = Convert.ToDecimal(mainclass.Nz(tb_ta_numb.Text, "0"));
            sharh = mainclass.Nz(tb_sharh.Text, "");
           
            // Each active condition either starts str or is appended with " and ". For example,
            // numz1=10 and numz2=20 give "convert(decimal,numfact)>=@numz1  and
            // convert(decimal,numfact)<=@numz2". Because numfact goes through
            // convert(decimal,...), the bound compares as a number.
            if (numz1 > 0)
            {
                str = "convert(decimal,numfact)>=@numz1";
                prms.Add(new SqlParameter("@numz1", numz1));
            }

            if (numz2 > 0)
            {
                if (str.Length == 0) str = "convert(decimal,numfact)<=@numz2"; else str = str + "  and convert(decimal,numfact)<=@numz2";
                prms.Add(new SqlParameter("@numz2", numz2));
            }
            if (main.isdatep(tarz1))
            {
                if (str.Length == 0) str = "dat>=convert(datetime,@tarz1)"; else str = str + " and dat>=convert(datetime,@tarz1)";
                prms.Add(new SqlParameter("@tarz1", mainclass.ToSmalMiladiDate(tarz1)));
            }
            if (main.isdatep(tarz2))
            {
                if (str.Length == 0) str = "dat<=convert(datetime,@tarz2)"; else str = str + " and dat<=convert(datetime,@tarz2)";
                prms.Add(new SqlParameter("@tarz2", mainclass.ToSmalMiladiDate(tarz2)));
            }
            // Unlike the sanad bounds, the numb bounds depend on the box being non-empty, not on
            // the value being above zero. So typing 0 in tb_ta_numb still adds numb<=@numfz2 with
            // 0.
            if (!string.IsNullOrEmpty(tb_az_numb.Text.Trim()))
            {
                if (str.Length == 0) str = " numb>=@numfz1"; else str = str + " and  numb>=@numfz1";
                prms.Add(new SqlParameter("@numfz1", numfz1));
            }
            if (!string.IsNullOrEmpty(tb_ta_numb.Text.Trim()))
            {
                if (str.Length == 0) str = " numb<=@numfz2"; else str = str + " and numb<=@numfz2";
                prms.Add(new SqlParameter("@numfz2", numfz2));
            }
            

            // Each combo filter tests the typed Text but binds the selected Value, trimmed, as a
            // string parameter. The Leave handlers reject text with no matching item before this
            // point is reached.
            if (!string.IsNullOrEmpty(mcb_kala.Text.Trim()))
            {
                if (str.Length == 0) str = " cod_kala = @cod_kala"; else str = str + " and cod_kala =  @cod_kala";
                prms.Add(new SqlParameter("@cod_kala", mcb_kala.Value.ToString().Trim()));
            }
            if (!string.IsNullOrEmpty(mcb_nam.Text.Trim()))
            {
                if (str.Length == 0) str = " idcast = @idcast"; else str = str + " and idcast =  @idcast";
                prms.Add(new SqlParameter("@idcast", mcb_nam.Value.ToString().Trim()));
            }
            if (!string.IsNullOrEmpty(cmb_iduser.Text.Trim()))
            {
                if (str.Length == 0) str = " iduser = @iduser"; else str = str + " and iduser =  @iduser";
                prms.Add(new SqlParameter("@iduser", cmb_iduser.Value.ToString().Trim()));
            }
            // The AND-chain is wrapped in parentheses, so the sharh match joins as a separate
            // group, e.g. "(A and B) and ( sharh like '%' + @sharh + '%')". The search text is
            // bound as @sharh and matched as a substring.
            if (str.Length > 0) str = "(" + str + ")";
            if (sharh.Length > 0)
            {
                if (str.Length > 0) str = str + " and  ( sharh like '%' + @sharh + '%')"; else str = " sharh like '%' + @sharh + '%'";
                prms.Add(new SqlParameter("@sharh", sharh));
            }
            // If str is still empty, select_kala queries the whole view with no WHERE.
            select_kala(str, prms);
        }
        /// <summary>
        /// Overload for callers with a literal clause and no parameters; it forwards an empty list.
        /// </summary>
        void select_kala(string str)
        {
            select_kala(str, new List<SqlParameter>());
        }
        /// <summary>
        /// Runs the query on a new connection and fills a DataSet. On SqlException it shows the
        /// message, logs it through run_sp.set_exception_log and sets myds to null, so the grid
        /// keeps its old data. The finally block closes the connection on every path.
        /// </summary>
        private void select_kala(string str, List<SqlParameter> prms)
        {
            DataSet myds = new DataSet();
            // "where" is added only for a non-empty clause, so an empty filter returns every row
            // of the view.
            string sql = str.Trim().Length > 0 ? " select * from frmyadfactor_v where  " + str : " select * from  frmyadfactor_v";
            SqlConnection cn = new SqlConnection(mainclass.ConString());
            try
            {
                cn.Open();
                SqlCommand cm = cn.CreateCommand();
                cm.CommandText = sql;
                // ADO.NET lets a SqlParameter belong to only one command's collection, so each
                // prms list is built fresh per search and must not be reused with another
                // SqlCommand.
                cm.Parameters.AddRange(prms.ToArray());
                SqlDataAdapter da = new SqlDataAdapter(cm);
                da.Fill(myds);
            }
            catch (SqlException sqle)
            {
                MessageBox.Show(extention.setlenformsg(sqle.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "frmyadfactor_v", extention.setlenformsg(sqle.Message), "1");
                myds = null;
            }
            finally
            {
                cn.Close();
            }
            if (myds != null)
            {
                // The grid keeps a reference to the DataTable, so disposing the DataSet afterwards
                // does not empty the grid.
                dg_yadfactor.DataSource = myds.Tables[0];
                myds.Dispose();
            }
            // Selects the first row only when there is one; an empty result leaves nothing to move
            // to.
            if (dg_yadfactor.RowCount > 0)
            {
                dg_yadfactor.MoveFirst();
            }
        }

        /// <summary>
        /// Return here searches without checking the date first; the check happens in Leave, and
        /// searchsanad ignores a from-date that main.isdatep rejects.
        /// </summary>
        void tb_az_date_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                searchsanad();
                // The sent Tab moves focus onward, which fires this box's Leave handler;
                // SuppressKeyPress keeps the Return from reaching the text box.
                SendKeys.Send("{Tab}");
                e.SuppressKeyPress = true;
            }
        }

        /// <summary>
        /// An empty box is accepted and gets tb_lw. An invalid date keeps focus with the text
        /// selected and skips tb_lw; a valid one gets tb_lw.
        /// </summary>
        void tb_az_date_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            if (string.IsNullOrEmpty(tb_az_date.Text.Trim()))
            {
                myclass.s.tb_lw(tb_az_date);
                return;
            }
            if (!mainclass.chk_date(tb_az_date))
            {
                tb_az_date.Focus();
                tb_az_date.SelectAll();
                return;
            }
            myclass.s.tb_lw(tb_az_date);
        }

        /// <summary>
        /// Unlike the from-date box, this checks a non-empty date with chk_date before searching,
        /// and stops on failure without tabbing away.
        /// </summary>
        void tb_ta_date_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                if (!string.IsNullOrEmpty(tb_ta_date.Text.Trim()))
                {
                    if (!mainclass.chk_date(tb_ta_date))
                    {
                        tb_ta_date.Focus();
                        tb_ta_date.SelectAll();
                        return;
                    }
                }
                searchsanad();
                SendKeys.Send("{Tab}");
            }
        }

        void tb_ta_date_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            if (string.IsNullOrEmpty(tb_ta_date.Text.Trim()))
            {
                myclass.s.tb_lw(tb_ta_date);
                return;
            }
            if (!mainclass.chk_date(tb_ta_date))
            {
                tb_ta_date.Focus();
                tb_ta_date.SelectAll();
                return;
            }
            myclass.s.tb_lw(tb_ta_date);
        }

        /// <summary>
        /// An empty box searches and tabs at once. A non-empty one must pass mainclass.isint first,
        /// or the box keeps focus with its text selected and no search runs.
        /// </summary>
        void ntb_az_sanad_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                if (string.IsNullOrEmpty(ntb_az_sanad.Text.Trim()))
                {
                    searchsanad();
                    SendKeys.Send("{Tab}");
                    return;
                }
                if (!mainclass.isint(ntb_az_sanad.Text))
                {
                    MessageBox.Show("لطفا شماره ثبت را اصلاح كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    ntb_az_sanad.Focus();
                    ntb_az_sanad.SelectAll();
                    return;
                }
                searchsanad();
                SendKeys.Send("{Tab}");
            }
        }

        /// <summary>
        /// Leave does no checking; bad text here is caught by the IsNumeric test in searchsanad at
        /// the next search.
        /// </summary>
        void ntb_az_sanad_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            myclass.s.tb_lw(ntb_az_sanad);
        }

        void ntb_ta_sanad_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                if (string.IsNullOrEmpty(ntb_ta_sanad.Text.Trim()))
                {
                    searchsanad();
                    SendKeys.Send("{Tab}");
                    return;
                }
                if (!mainclass.isint(ntb_ta_sanad.Text))
                {
                    MessageBox.Show("لطفا شماره ثبت را اصلاح كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    ntb_ta_sanad.Focus();
                    ntb_ta_sanad.SelectAll();
                    return;
                }
                searchsanad();
                SendKeys.Send("{Tab}");
            }
        }

        void ntb_ta_sanad_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            myclass.s.tb_lw(ntb_ta_sanad);
        }

        /// <summary>
        /// Wired in InitializeComponent as the KeyDown handler of tb_az_numb; it follows the same
        /// empty / check / search pattern as the sanad boxes, using IsNumeric.
        /// </summary>
        void textBox2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                if (string.IsNullOrEmpty(tb_az_numb.Text.Trim()))
                {
                    searchsanad();
                    SendKeys.Send("{Tab}");
                    return;
                }
                if (!mainclass.IsNumeric(tb_az_numb.Text, "", 0, 0))
                {
                    MessageBox.Show("لطفا تعداد را اصلاح كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    tb_az_numb.Focus();
                    tb_az_numb.SelectAll();
                    return;
                }
                searchsanad();
                SendKeys.Send("{Tab}");
            }
        }

        void tb_ta_numb_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                if (string.IsNullOrEmpty(tb_ta_numb.Text.Trim()))
                {
                    searchsanad();
                    SendKeys.Send("{Tab}");
                    return;
                }
                if (!mainclass.IsNumeric(tb_ta_numb.Text, "", 0, 0))
                {
                    MessageBox.Show("لطفا  تعداد را اصلاح كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    tb_ta_numb.Focus();
                    tb_ta_numb.SelectAll();
                    return;
                }
                searchsanad();
                SendKeys.Send("{Tab}");
            }
        }

        /// <summary>
        /// Return only tabs away, and the search then runs in mcb_kala_Leave. Delete clears the
        /// selection so the product filter can be removed.
        /// </summary>
        void mcb_kala_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                SendKeys.Send("{Tab}");
                e.SuppressKeyPress = true;
            }
            if (e.KeyCode == Keys.Delete)
            {
                mcb_kala.SelectedIndex = -1;
            }
        }

        /// <summary>
        /// Text that matches no list item leaves SelectedIndex at -1 and is rejected with focus
        /// kept. Empty text or a real selection runs the search, then cmb_l.
        /// </summary>
        void mcb_kala_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            if (!string.IsNullOrEmpty(mcb_kala.Text.Trim()))
            {
                if (mcb_kala.SelectedIndex == -1)
                {
                    MessageBox.Show("لطفا نام کالا را با دقت وارد کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    mcb_kala.Focus();
                    return;
                }
            }
            searchsanad();
            myclass.s.cmb_l(mcb_kala);
        }

        void mcb_nam_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                SendKeys.Send("{Tab}");
                e.SuppressKeyPress = true;
            }
            if (e.KeyCode == Keys.Delete)
            {
                mcb_nam.SelectedIndex = -1;
            }
        }

        /// <summary>
        /// Same rule as mcb_kala_Leave: typed text must match a counterparty item before the search
        /// runs.
        /// </summary>
        void mcb_nam_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            if (!string.IsNullOrEmpty(mcb_nam.Text.Trim()))
            {
                if (mcb_nam.SelectedIndex == -1)
                {
                    MessageBox.Show("لطفا نام طرف حساب را با دقت وارد کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    mcb_nam.Focus();
                    return;
                }
            }
            searchsanad();
            myclass.s.cmb_l(mcb_nam);
        }

        /// <summary>
        /// Return rejects typed text that matches no user. Otherwise it searches and tabs, whether
        /// or not a user is selected. Delete clears the selection.
        /// </summary>
        void cmb_iduser_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                if (!string.IsNullOrEmpty(cmb_iduser.Text.Trim()))
                {
                    if (cmb_iduser.SelectedIndex == -1)
                    {
                        MessageBox.Show("لطفا نام کاربر را با دقت انتخاب کنید", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        cmb_iduser.Focus();
                        return;
                    }
                }
                if (cmb_iduser.SelectedIndex == -1)
                {
                    searchsanad();
                    SendKeys.Send("{Tab}");
                    return;
                }
                searchsanad();
                SendKeys.Send("{Tab}");
            }
            if (e.KeyCode == Keys.Delete)
            {
                cmb_iduser.SelectedIndex = -1;
            }
        }

        /// <summary>
        /// Only checks the typed text against the list; it does not search.
        /// </summary>
        void cmb_iduser_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            if (!string.IsNullOrEmpty(cmb_iduser.Text.Trim()))
            {
                if (cmb_iduser.SelectedIndex == -1)
                {
                    MessageBox.Show("لطفا نام کاربر را با دقت انتخاب کنید", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    cmb_iduser.Focus();
                    return;
                }
            }
        }

        /// <summary>
        /// Return searches on the current sharh text, even when it is empty, and then tabs on.
        /// </summary>
        void tb_sharh_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                searchsanad();
                SendKeys.Send("{Tab}");
            }
        }

        void tb_sharh_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            myclass.s.tb_lw(tb_sharh);
        }

        void select_prc()
        {
            DataSet myds = mainclass.selsql("SELECT fn_prc_1.id as id , fn_prc_1.nam as nam FROM dbo.fn_prc() fn_prc_1  WHERE  (fn_prc_1.stut = 0) and (fn_prc_1.idanbar=1) ORDER BY fn_prc_1.nam");
            mcb_kala.DataSource = myds.Tables[0];
            mcb_kala.DisplayMember = "nam";
            mcb_kala.ValueMember = "id";
            myds.Dispose();
        }

        void select_tarafhesab()
        {
            DataSet myds = mainclass.selsql(" SELECT id,nam FROM tafseal  WHERE (stut <> 1) ORDER BY nam");
            mcb_nam.DataSource = myds.Tables[0];
            mcb_nam.DisplayMember = "nam";
            mcb_nam.ValueMember = "id";
            myds.Dispose();
        }

        void fill_pc_user()
        {
            SqlConnection cn = new SqlConnection(mainclass.ConString());
            DataSet myds = new DataSet();
            int numb = 1;
            try
            {
                cn.Open();
                SqlCommand cm = cn.CreateCommand();
                cm.CommandText = "roozname2_sp";
                cm.CommandTimeout = 15000;
                cm.CommandType = CommandType.StoredProcedure;
                cm.Parameters.AddWithValue("@st", numb);

                SqlDataAdapter da = new SqlDataAdapter(cm);
                da.Fill(myds);
            }
            catch (SqlException sqle)
            {
                MessageBox.Show(extention.setlenformsg(sqle.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "roozname2_sp", extention.setlenformsg(sqle.Message), "1");
            }
            catch (Exception e)
            {
                run_sp.set_exception_log(this.Name, "no_sp,fill_pc_user()", extention.setlenformsg(e.Message), "");
            }
            finally
            {
                cn.Close();
            }
            cmb_iduser.DataSource = myds.Tables[0];
            cmb_iduser.DisplayMember = "nam";
            cmb_iduser.ValueMember = "id";
            cmb_iduser.SelectedIndex = -1;
            myds.Dispose();
        }

        /// <summary>
        /// Order matters here. The three combos are filled before searchsanad reads them. Both date
        /// boxes are set to today first, so the first search covers only today whenever
        /// main.isdatep accepts ShamsiDateNow's value.
        /// </summary>
        void frmyadfactor_Load(object sender, EventArgs e)
        {
            rpti.userset();

            if (globalvarable.grid_setting)
            {
                dg_yadfactor.LoadComponentSettings();
            }
            tb_az_date.Text = mainclass.ShamsiDateNow();
            tb_ta_date.Text = mainclass.ShamsiDateNow();
            select_tarafhesab();
            select_prc();
            fill_pc_user();
           
            // KeyPreview lets frmyadfactor_KeyDown see Escape before the focused control does.
            KeyPreview = true;
            myclass.s.frm_load(this);
            searchsanad();
        }

        /// <summary>
        /// A right-click opens the grid settings form non-modally, bound to this grid.
        /// </summary>
        void dg_yadfactor_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                frmgridxsetting f = new frmgridxsetting(dg_yadfactor);
                f.Show();
            }
        }

        void frmyadfactor_FormClosed(object sender, FormClosedEventArgs e)
        {
            myclass.s.frm_close(this);
        }
        private void bt_exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Escape closes the form from any control, because of KeyPreview.
        /// </summary>
        void frmyadfactor_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
        }
        /// <summary>
        /// Pause removes the grid's current sort through myclass.s.remove_gridex_sorts.
        /// </summary>
        void dg_yadfactor_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Pause) myclass.s.remove_gridex_sorts(dg_yadfactor);
        }

        void btn_send_Click(object sender, EventArgs e)
        {
            myclass.s.sendToExcell(dg_yadfactor);

        }

        /// <summary>
        /// FormClosing saves the form settings before FormClosed calls frm_close.
        /// </summary>
        void frmyadfactor_FormClosing(object sender, FormClosingEventArgs e)
        {
            myclass.s.save_form_setting(this);
        }

        /// <summary>
        /// Each Enter handler forwards the control to myclass.s.enter, pairing with the
        /// myclass.s.leave call in the matching Leave handler.
        /// </summary>
        void ntb_az_sanad_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        void ntb_ta_sanad_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        void tb_az_date_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        void tb_ta_date_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        void tb_az_numb_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        void tb_ta_numb_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        void mcb_kala_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        void mcb_nam_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        void cmb_iduser_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        void tb_sharh_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        /// <summary>
        /// The numb boxes' Leave handlers call only myclass.s.leave; they have no tb_lw step and no
        /// checking.
        /// </summary>
        void tb_az_numb_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        void tb_ta_numb_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        void btn_help_Click(object sender, EventArgs e)
        {
            helpsaba.show(this);

        }
        void frmyadfactor_Resize(object sender, EventArgs e)
        {
            this.ResumeLayout();
        }

        /// <summary>
        /// Releases the designer container when disposing, then lets Form release the controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-generated setup. The grid and combo column layouts are loaded from the form's
        /// resources, and this is where every handler above is wired to its control. bt_exit is the
        /// CancelButton.
        /// </summary>
        private void InitializeComponent()
        {
            Janus.Windows.GridEX.GridEXLayout dg_yadfactor_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmyadfactor));
            Janus.Windows.GridEX.GridEXLayout cmb_iduser_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.GridEX.GridEXLayout mcb_kala_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.GridEX.GridEXLayout mcb_nam_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            this.bt_exit = new Janus.Windows.EditControls.UIButton();
            this.dg_yadfactor = new Janus.Windows.GridEX.GridEX();
            this.uiGroupBox2 = new Janus.Windows.EditControls.UIGroupBox();
            this.cmb_iduser = new Janus.Windows.GridEX.EditControls.MultiColumnCombo();
            this.mcb_kala = new Janus.Windows.GridEX.EditControls.MultiColumnCombo();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.mcb_nam = new Janus.Windows.GridEX.EditControls.MultiColumnCombo();
            this.label17 = new System.Windows.Forms.Label();
            this.tb_sharh = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.tb_ta_date = new System.Windows.Forms.TextBox();
            this.tb_az_date = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.ntb_ta_sanad = new System.Windows.Forms.TextBox();
            this.ntb_az_sanad = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.tb_ta_numb = new System.Windows.Forms.TextBox();
            this.tb_az_numb = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.btn_send = new Janus.Windows.EditControls.UIButton();
            this.btn_help = new Janus.Windows.EditControls.UIButton();
            ((System.ComponentModel.ISupportInitialize)(this.dg_yadfactor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).BeginInit();
            this.uiGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_iduser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mcb_kala)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mcb_nam)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // bt_exit
            // 
            this.bt_exit.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.bt_exit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.bt_exit.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_exit.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.bt_exit.Location = new System.Drawing.Point(666, 552);
            this.bt_exit.Name = "bt_exit";
            this.bt_exit.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_exit.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_exit.ShowFocusRectangle = false;
            this.bt_exit.Size = new System.Drawing.Size(60, 60);
            this.bt_exit.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_exit.TabIndex = 7;
            this.bt_exit.Tag = "ex";
            this.bt_exit.Text = "خروج";
            this.bt_exit.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_exit.Click += new System.EventHandler(this.bt_exit_Click);
            // 
            // dg_yadfactor
            // 
            this.dg_yadfactor.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_yadfactor.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.dg_yadfactor.BuiltInTextsData = "<LocalizableData ID=\"LocalizableStrings\" Collection=\"true\"><GroupByBoxInfo>ستون دلخواه را براي مرتب سازي به اينحا بكشيد</GroupByBoxInfo></LocalizableData>";
            dg_yadfactor_DesignTimeLayout.LayoutString = resources.GetString("dg_yadfactor_DesignTimeLayout.LayoutString");
            this.dg_yadfactor.DesignTimeLayout = dg_yadfactor_DesignTimeLayout;
            this.dg_yadfactor.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.NextRow;
            this.dg_yadfactor.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_yadfactor.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_yadfactor.FocusCellFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Horizontal;
            this.dg_yadfactor.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_yadfactor.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.dg_yadfactor.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.dg_yadfactor.GridLineColor = System.Drawing.SystemColors.ActiveCaption;
            this.dg_yadfactor.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dg_yadfactor.HeaderFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Vertical;
            this.dg_yadfactor.HideSelection = Janus.Windows.GridEX.HideSelection.Highlight;
            this.dg_yadfactor.Location = new System.Drawing.Point(7, 128);
            this.dg_yadfactor.Name = "dg_yadfactor";
            this.dg_yadfactor.RecordNavigator = true;
            this.dg_yadfactor.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_yadfactor.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_yadfactor.SelectedFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Horizontal;
            this.dg_yadfactor.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_yadfactor.SelectedInactiveFormatStyle.BackColor = System.Drawing.Color.Cornsilk;
            this.dg_yadfactor.Size = new System.Drawing.Size(779, 418);
            this.dg_yadfactor.TabIndex = 5;
            this.dg_yadfactor.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_yadfactor.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_yadfactor_MouseClick);
            this.dg_yadfactor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_yadfactor_KeyDown);
            // 
            // uiGroupBox2
            // 
            this.uiGroupBox2.Controls.Add(this.cmb_iduser);
            this.uiGroupBox2.Controls.Add(this.mcb_kala);
            this.uiGroupBox2.Controls.Add(this.label6);
            this.uiGroupBox2.Controls.Add(this.label7);
            this.uiGroupBox2.Controls.Add(this.mcb_nam);
            this.uiGroupBox2.Controls.Add(this.label17);
            this.uiGroupBox2.Location = new System.Drawing.Point(7, 2);
            this.uiGroupBox2.Name = "uiGroupBox2";
            this.uiGroupBox2.Size = new System.Drawing.Size(348, 91);
            this.uiGroupBox2.TabIndex = 3;
            // 
            // cmb_iduser
            // 
            this.cmb_iduser.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            cmb_iduser_DesignTimeLayout.LayoutString = resources.GetString("cmb_iduser_DesignTimeLayout.LayoutString");
            this.cmb_iduser.DesignTimeLayout = cmb_iduser_DesignTimeLayout;
            this.cmb_iduser.Location = new System.Drawing.Point(24, 62);
            this.cmb_iduser.Name = "cmb_iduser";
            this.cmb_iduser.SelectedIndex = -1;
            this.cmb_iduser.SelectedItem = null;
            this.cmb_iduser.Size = new System.Drawing.Size(231, 21);
            this.cmb_iduser.TabIndex = 2;
            this.cmb_iduser.Tag = "label17,se";
            this.cmb_iduser.TextAlignment = Janus.Windows.GridEX.TextAlignment.Near;
            this.cmb_iduser.Leave += new System.EventHandler(this.cmb_iduser_Leave);
            this.cmb_iduser.Enter += new System.EventHandler(this.cmb_iduser_Enter);
            this.cmb_iduser.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmb_iduser_KeyDown);
            // 
            // mcb_kala
            // 
            this.mcb_kala.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            mcb_kala_DesignTimeLayout.LayoutString = resources.GetString("mcb_kala_DesignTimeLayout.LayoutString");
            this.mcb_kala.DesignTimeLayout = mcb_kala_DesignTimeLayout;
            this.mcb_kala.DisplayMember = "nam";
            this.mcb_kala.Location = new System.Drawing.Point(24, 11);
            this.mcb_kala.Name = "mcb_kala";
            this.mcb_kala.SelectedIndex = -1;
            this.mcb_kala.SelectedItem = null;
            this.mcb_kala.Size = new System.Drawing.Size(231, 21);
            this.mcb_kala.TabIndex = 0;
            this.mcb_kala.Tag = "label6,se";
            this.mcb_kala.TextAlignment = Janus.Windows.GridEX.TextAlignment.Near;
            this.mcb_kala.Leave += new System.EventHandler(this.mcb_kala_Leave);
            this.mcb_kala.Enter += new System.EventHandler(this.mcb_kala_Enter);
            this.mcb_kala.KeyDown += new System.Windows.Forms.KeyEventHandler(this.mcb_kala_KeyDown);
            // 
            // label6
            // 
            this.label6.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(311, 15);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(26, 13);
            this.label6.TabIndex = 236;
            this.label6.Text = "كالا:";
            // 
            // label7
            // 
            this.label7.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(271, 39);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(67, 13);
            this.label7.TabIndex = 234;
            this.label7.Text = "طرف حساب:";
            // 
            // mcb_nam
            // 
            this.mcb_nam.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            mcb_nam_DesignTimeLayout.LayoutString = resources.GetString("mcb_nam_DesignTimeLayout.LayoutString");
            this.mcb_nam.DesignTimeLayout = mcb_nam_DesignTimeLayout;
            this.mcb_nam.Location = new System.Drawing.Point(24, 36);
            this.mcb_nam.Name = "mcb_nam";
            this.mcb_nam.SelectedIndex = -1;
            this.mcb_nam.SelectedItem = null;
            this.mcb_nam.Size = new System.Drawing.Size(231, 21);
            this.mcb_nam.TabIndex = 1;
            this.mcb_nam.Tag = "label7,se";
            this.mcb_nam.TextAlignment = Janus.Windows.GridEX.TextAlignment.Near;
            this.mcb_nam.Leave += new System.EventHandler(this.mcb_nam_Leave);
            this.mcb_nam.Enter += new System.EventHandler(this.mcb_nam_Enter);
            this.mcb_nam.KeyDown += new System.Windows.Forms.KeyEventHandler(this.mcb_nam_KeyDown);
            // 
            // label17
            // 
            this.label17.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(268, 66);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(69, 13);
            this.label17.TabIndex = 232;
            this.label17.Text = "شناسه کاربر:";
            // 
            // tb_sharh
            // 
            this.tb_sharh.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.tb_sharh.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_sharh.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.tb_sharh.Location = new System.Drawing.Point(31, 99);
            this.tb_sharh.MaxLength = 250;
            this.tb_sharh.Name = "tb_sharh";
            this.tb_sharh.Size = new System.Drawing.Size(658, 23);
            this.tb_sharh.TabIndex = 4;
            this.tb_sharh.Tag = "label9,se";
            this.tb_sharh.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_sharh_KeyDown);
            this.tb_sharh.Leave += new System.EventHandler(this.tb_sharh_Leave);
            this.tb_sharh.Enter += new System.EventHandler(this.tb_sharh_Enter);
            // 
            // label9
            // 
            this.label9.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(694, 103);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(83, 13);
            this.label9.TabIndex = 18;
            this.label9.Text = " بخشي از شرح:";
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.groupBox2.Controls.Add(this.tb_ta_date);
            this.groupBox2.Controls.Add(this.tb_az_date);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Location = new System.Drawing.Point(478, 2);
            this.groupBox2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox2.Size = new System.Drawing.Size(157, 91);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "تاریخ تغییر ";
            // 
            // tb_ta_date
            // 
            this.tb_ta_date.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.tb_ta_date.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_ta_date.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.tb_ta_date.Location = new System.Drawing.Point(9, 54);
            this.tb_ta_date.MaxLength = 10;
            this.tb_ta_date.Name = "tb_ta_date";
            this.tb_ta_date.Size = new System.Drawing.Size(90, 23);
            this.tb_ta_date.TabIndex = 1;
            this.tb_ta_date.Tag = "label3,se";
            this.tb_ta_date.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_ta_date_KeyDown);
            this.tb_ta_date.Leave += new System.EventHandler(this.tb_ta_date_Leave);
            this.tb_ta_date.Enter += new System.EventHandler(this.tb_ta_date_Enter);
            // 
            // tb_az_date
            // 
            this.tb_az_date.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.tb_az_date.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_az_date.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.tb_az_date.Location = new System.Drawing.Point(9, 19);
            this.tb_az_date.MaxLength = 10;
            this.tb_az_date.Name = "tb_az_date";
            this.tb_az_date.Size = new System.Drawing.Size(90, 23);
            this.tb_az_date.TabIndex = 0;
            this.tb_az_date.Tag = "label4,se";
            this.tb_az_date.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_az_date_KeyDown);
            this.tb_az_date.Leave += new System.EventHandler(this.tb_az_date_Leave);
            this.tb_az_date.Enter += new System.EventHandler(this.tb_az_date_Enter);
            // 
            // label4
            // 
            this.label4.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(105, 21);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(45, 13);
            this.label4.TabIndex = 4;
            this.label4.Text = " از تاريخ:";
            // 
            // label3
            // 
            this.label3.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(109, 54);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(41, 13);
            this.label3.TabIndex = 5;
            this.label3.Text = "تا تاريخ:";
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.groupBox1.Controls.Add(this.ntb_ta_sanad);
            this.groupBox1.Controls.Add(this.ntb_az_sanad);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Location = new System.Drawing.Point(639, 2);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox1.Size = new System.Drawing.Size(147, 91);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "شماره پیگیری";
            // 
            // ntb_ta_sanad
            // 
            this.ntb_ta_sanad.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.ntb_ta_sanad.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ntb_ta_sanad.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.ntb_ta_sanad.Location = new System.Drawing.Point(9, 52);
            this.ntb_ta_sanad.MaxLength = 9;
            this.ntb_ta_sanad.Name = "ntb_ta_sanad";
            this.ntb_ta_sanad.Size = new System.Drawing.Size(75, 23);
            this.ntb_ta_sanad.TabIndex = 1;
            this.ntb_ta_sanad.Tag = "label2,se";
            this.ntb_ta_sanad.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ntb_ta_sanad_KeyDown);
            this.ntb_ta_sanad.Leave += new System.EventHandler(this.ntb_ta_sanad_Leave);
            this.ntb_ta_sanad.Enter += new System.EventHandler(this.ntb_ta_sanad_Enter);
            // 
            // ntb_az_sanad
            // 
            this.ntb_az_sanad.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.ntb_az_sanad.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ntb_az_sanad.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.ntb_az_sanad.Location = new System.Drawing.Point(9, 18);
            this.ntb_az_sanad.MaxLength = 9;
            this.ntb_az_sanad.Name = "ntb_az_sanad";
            this.ntb_az_sanad.Size = new System.Drawing.Size(75, 23);
            this.ntb_az_sanad.TabIndex = 0;
            this.ntb_az_sanad.Tag = "label1,se";
            this.ntb_az_sanad.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ntb_az_sanad_KeyDown);
            this.ntb_az_sanad.Leave += new System.EventHandler(this.ntb_az_sanad_Leave);
            this.ntb_az_sanad.Enter += new System.EventHandler(this.ntb_az_sanad_Enter);
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(88, 21);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(54, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = " از شماره:";
            // 
            // label2
            // 
            this.label2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(89, 53);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(50, 13);
            this.label2.TabIndex = 1;
            this.label2.Text = "تا شماره:";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.tb_ta_numb);
            this.groupBox3.Controls.Add(this.tb_az_numb);
            this.groupBox3.Controls.Add(this.label5);
            this.groupBox3.Controls.Add(this.label8);
            this.groupBox3.Location = new System.Drawing.Point(361, 2);
            this.groupBox3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox3.Size = new System.Drawing.Size(111, 91);
            this.groupBox3.TabIndex = 2;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "تعداد";
            // 
            // tb_ta_numb
            // 
            this.tb_ta_numb.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.tb_ta_numb.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_ta_numb.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.tb_ta_numb.Location = new System.Drawing.Point(9, 50);
            this.tb_ta_numb.MaxLength = 15;
            this.tb_ta_numb.Name = "tb_ta_numb";
            this.tb_ta_numb.Size = new System.Drawing.Size(75, 23);
            this.tb_ta_numb.TabIndex = 1;
            this.tb_ta_numb.Tag = "label8,se";
            this.tb_ta_numb.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_ta_numb_KeyDown);
            this.tb_ta_numb.Leave += new System.EventHandler(this.tb_ta_numb_Leave);
            this.tb_ta_numb.Enter += new System.EventHandler(this.tb_ta_numb_Enter);
            // 
            // tb_az_numb
            // 
            this.tb_az_numb.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.tb_az_numb.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_az_numb.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.tb_az_numb.Location = new System.Drawing.Point(8, 18);
            this.tb_az_numb.MaxLength = 15;
            this.tb_az_numb.Name = "tb_az_numb";
            this.tb_az_numb.Size = new System.Drawing.Size(75, 23);
            this.tb_az_numb.TabIndex = 0;
            this.tb_az_numb.Tag = "label5,se";
            this.tb_az_numb.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox2_KeyDown);
            this.tb_az_numb.Leave += new System.EventHandler(this.tb_az_numb_Leave);
            this.tb_az_numb.Enter += new System.EventHandler(this.tb_az_numb_Enter);
            // 
            // label5
            // 
            this.label5.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(85, 19);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(21, 13);
            this.label5.TabIndex = 0;
            this.label5.Text = "از :";
            // 
            // label8
            // 
            this.label8.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(86, 51);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(20, 13);
            this.label8.TabIndex = 1;
            this.label8.Text = "تا :";
            // 
            // btn_send
            // 
            this.btn_send.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btn_send.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
            this.btn_send.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_send.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_send.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.btn_send.Location = new System.Drawing.Point(726, 552);
            this.btn_send.Name = "btn_send";
            this.btn_send.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_send.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_send.ShowFocusRectangle = false;
            this.btn_send.Size = new System.Drawing.Size(60, 60);
            this.btn_send.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.btn_send.TabIndex = 6;
            this.btn_send.Tag = "sn.ex";
            this.btn_send.Text = " اکسل";
            this.btn_send.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_send.Click += new System.EventHandler(this.btn_send_Click);
            // 
            // btn_help
            // 
            this.btn_help.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.btn_help.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
            this.btn_help.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_help.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_help.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.btn_help.Location = new System.Drawing.Point(7, 552);
            this.btn_help.Name = "btn_help";
            this.btn_help.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_help.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_help.ShowFocusRectangle = false;
            this.btn_help.Size = new System.Drawing.Size(60, 60);
            this.btn_help.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.btn_help.TabIndex = 19;
            this.btn_help.Tag = "help";
            this.btn_help.Text = "راهنما";
            this.btn_help.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_help.Click += new System.EventHandler(this.btn_help_Click);
            // 
            // frmyadfactor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.CancelButton = this.bt_exit;
            this.ClientSize = new System.Drawing.Size(792, 618);
            this.Controls.Add(this.btn_help);
            this.Controls.Add(this.btn_send);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.uiGroupBox2);
            this.Controls.Add(this.tb_sharh);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.bt_exit);
            this.Controls.Add(this.dg_yadfactor);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmyadfactor";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "گزارش تغییر فاکتور";
            this.Load += new System.EventHandler(this.frmyadfactor_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmyadfactor_FormClosed);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmyadfactor_FormClosing);
            this.Resize += new System.EventHandler(this.frmyadfactor_Resize);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmyadfactor_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.dg_yadfactor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).EndInit();
            this.uiGroupBox2.ResumeLayout(false);
            this.uiGroupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_iduser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mcb_kala)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mcb_nam)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
