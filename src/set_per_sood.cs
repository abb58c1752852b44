/*
 * Implements a Windows Forms screen that sets five percentage values and chooses which groups and
 * which items receive them. Every database action calls the stored procedure set_per_sood_sp with
 * the selector @st: 1 on load before the groups are listed, 2 to list groups, 3 and 7 to set a
 * group or item selection, 4 to list items, 5 and 6 to act on items matching the filter, and 8 to
 * apply the percentages. The field sstr holds the item filter built from keys typed in the item
 * grid, and each item action reuses it. Each method opens its own connection and closes it in
 * finally. Errors are shown and logged but never rethrown, so code after a failed call still runs.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data;

namespace CYVELIN
{
    public class set_per_sood : orginal1
    {
        string sstr = "";
        private Janus.Windows.EditControls.UIButton uiButton1;
        private Janus.Windows.GridEX.EditControls.EditBox tb_per1;
        private Janus.Windows.GridEX.EditControls.EditBox tb_per2;
        private Janus.Windows.GridEX.EditControls.EditBox tb_per3;
        private Janus.Windows.GridEX.EditControls.EditBox tb_per4;
        private Janus.Windows.GridEX.EditControls.EditBox tb_per5;
        private Label label1;
        private Label label2;
        private Label label3;
        private Label label4;
        private Label label5;
        private Janus.Windows.GridEX.GridEX dg_kala;
        private Janus.Windows.GridEX.GridEX dg_groups;
        private Janus.Windows.EditControls.UIButton uiButton2;
        private Janus.Windows.EditControls.UIButton uiButton3;
        private Janus.Windows.EditControls.UIButton uiButton4;
        private Janus.Windows.EditControls.UIButton uiButton6;
        /// <summary>
        /// Designer container; Dispose releases it together with the components it holds.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public set_per_sood()
        {
            InitializeComponent();
        }

        public void refresh_groups()
        {
            System.Data.SqlClient.SqlConnection cn = new System.Data.SqlClient.SqlConnection(mainclass.ConString());
            DataSet ds = new DataSet();
            System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand();
            cmd.Connection = cn;
            cmd.CommandType = CommandType.StoredProcedure;
            // The timeout is in seconds, so a slow procedure call blocks the UI thread for a very
            // long time before it fails.
            cmd.CommandTimeout = 150000;
            cmd.CommandText = "set_per_sood_sp";
            try
            {
                cmd.Parameters.AddWithValue("@st", 2);
                cn.Open();
                System.Data.SqlClient.SqlDataAdapter da = new System.Data.SqlClient.SqlDataAdapter(cmd);
                da.Fill(ds);
                // Only the first result table is used; if the procedure returns no table, the
                // index throws and the general catch reports it.
                dg_groups.DataSource = ds.Tables[0];
            }
            catch (System.Data.SqlClient.SqlException ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message));
                // The last argument records which @st value failed, so logs from the shared
                // procedure can be told apart.
                run_sp.set_exception_log(this.Name, "set_per_sood_sp", extention.setlenformsg(ex.Message), "2");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                run_sp.set_exception_log(this.Name, "refresh_group", ex.Message, "");
            }
            finally
            {
                // Runs on success and on failure alike, so no connection stays open after the
                // method returns.
                cn.Close();
            }
        }

        public void set_groups()
        {
            System.Data.SqlClient.SqlConnection cn = new System.Data.SqlClient.SqlConnection(mainclass.ConString());
            System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand();
            cmd.Connection = cn;
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.CommandTimeout = 150000;
            cmd.CommandText = "set_per_sood_sp";
            try
            {
                cmd.Parameters.AddWithValue("@st", 1);
                cn.Open();
                cmd.ExecuteNonQuery();
            }
            catch (System.Data.SqlClient.SqlException ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message));
                run_sp.set_exception_log(this.Name, "set_per_sood_sp", extention.setlenformsg(ex.Message), "1");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                run_sp.set_exception_log(this.Name, "refresh_group", ex.Message, "");
            }
            finally
            {
                cn.Close();
            }
        }

        private void refresh_kala()
        {
            // Trimming writes back to the field, so stray spaces never build up in the shared
            // filter.
            sstr = sstr.Trim();
            string sstr1 = "%" + sstr + "%";
            System.Data.SqlClient.SqlConnection cn = new System.Data.SqlClient.SqlConnection(mainclass.ConString());
            DataSet ds = new DataSet();
            System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand();
            cmd.Connection = cn;
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.CommandTimeout = 150000;
            cmd.CommandText = "set_per_sood_sp";
            try
            {
                cmd.Parameters.AddWithValue("@st", 4);
                cmd.Parameters.AddWithValue("@sstr", sstr1);
                cn.Open();
                System.Data.SqlClient.SqlDataAdapter da = new System.Data.SqlClient.SqlDataAdapter(cmd);
                da.Fill(ds);
                dg_kala.DataSource = ds.Tables[0];
            }
            catch (System.Data.SqlClient.SqlException ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message));
                run_sp.set_exception_log(this.Name, "set_per_sood_sp", extention.setlenformsg(ex.Message), "4");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                run_sp.set_exception_log(this.Name, "refresh_group", ex.Message, "");
            }
            finally
            {
                cn.Close();
            }
        }

        private void set_per_sood_LocationChanged(object sender, EventArgs e)
        {
        }

        private void set_per_sood_Load(object sender, EventArgs e)
        {
            set_groups();
            refresh_groups();
            CYVELIN.myclass.s.frm_load(this);
            if (CYVELIN.globalvarable.grid_setting)
            {
                dg_groups.LoadComponentSettings();
                dg_kala.LoadComponentSettings();
            }
        }

        private void uiButton3_Click(object sender, EventArgs e)
        {
            sstr = sstr.Trim();
            string sstr1 = "%" + sstr + "%";
            System.Data.SqlClient.SqlConnection cn = new System.Data.SqlClient.SqlConnection(mainclass.ConString());
            System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand();
            cmd.Connection = cn;
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.CommandTimeout = 150000;
            cmd.CommandText = "set_per_sood_sp";
            try
            {
                cmd.Parameters.AddWithValue("@st", 5);
                cmd.Parameters.AddWithValue("@sstr", sstr1);
                cn.Open();
                cmd.ExecuteNonQuery();
            }
            catch (System.Data.SqlClient.SqlException ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message));
                run_sp.set_exception_log(this.Name, "set_per_sood_sp", extention.setlenformsg(ex.Message), "4");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                run_sp.set_exception_log(this.Name, "refresh_group", ex.Message, "");
            }
            finally
            {
                cn.Close();
            }
            refresh_kala();
        }

        /// <summary>
        /// Closing raises FormClosing and then FormClosed, so form settings are saved and frm_close
        /// runs through those handlers.
        /// </summary>
        private void uiButton2_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// The Left arrow resets the filter to empty, so the reload sends "%%" and the whole item
        /// list returns.
        /// </summary>
        private void dg_kala_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Left)
            {
                sstr = "";
                refresh_kala();
            }
        }

        private void dg_kala_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Accepts ASCII letters, character codes 128 to 254, codes 1515 to 1740, and codes 40
            // to 57 except 47. That last range covers the digits and ( ) * + , - . but not '/'.
            // Any other key, including space, leaves the filter unchanged.
            if ((e.KeyChar >= 'A' && e.KeyChar <= 'Z') || (e.KeyChar >= 'a' && e.KeyChar <= 'z') || (e.KeyChar > 127 && e.KeyChar < 255) || (e.KeyChar > 1514 && e.KeyChar < 1741) || (e.KeyChar > 39 && e.KeyChar < 58 && e.KeyChar != 47))
            {
                sstr = sstr.Trim();
                // Each accepted key appends one character and triggers a full server query, so the
                // grid narrows as the user types.
                sstr = sstr + e.KeyChar;
                refresh_kala();
            }
        }

        private void set_sel(int id, int sel)
        {
            System.Data.SqlClient.SqlConnection cn = new System.Data.SqlClient.SqlConnection(mainclass.ConString());
            System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand();
            cmd.Connection = cn;
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.CommandTimeout = 150000;
            cmd.CommandText = "set_per_sood_sp";
            try
            {
                cmd.Parameters.AddWithValue("@st", 3);
                cmd.Parameters.AddWithValue("@id", id);
                cmd.Parameters.AddWithValue("@sel", sel);
                cn.Open();
                cmd.ExecuteNonQuery();
            }
            catch (System.Data.SqlClient.SqlException ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message));
                run_sp.set_exception_log(this.Name, "set_per_sood_sp", extention.setlenformsg(ex.Message), "3");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                run_sp.set_exception_log(this.Name, "refresh_group", ex.Message, "");
            }
            finally
            {
                cn.Close();
            }
        }

        private void set_sel_kala(int id, int sel)
        {
            System.Data.SqlClient.SqlConnection cn = new System.Data.SqlClient.SqlConnection(mainclass.ConString());
            System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand();
            cmd.Connection = cn;
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.CommandTimeout = 150000;
            cmd.CommandText = "set_per_sood_sp";
            try
            {
                cmd.Parameters.AddWithValue("@st", 7);
                cmd.Parameters.AddWithValue("@id", id);
                cmd.Parameters.AddWithValue("@sel", sel);
                cn.Open();
                cmd.ExecuteNonQuery();
            }
            catch (System.Data.SqlClient.SqlException ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message));
                run_sp.set_exception_log(this.Name, "set_per_sood_sp", extention.setlenformsg(ex.Message), "3");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                run_sp.set_exception_log(this.Name, "refresh_group", ex.Message, "");
            }
            finally
            {
                cn.Close();
            }
        }

        /// <summary>
        /// Reads id and sel from the current group row and passes 1 when sel reads false and 0
        /// otherwise. For example, a row whose sel cell holds False sends sel = 1. It returns early
        /// only when the row position is below -1.
        /// </summary>
        private void dg_groups_CellValueChanged(object sender, Janus.Windows.GridEX.ColumnActionEventArgs e)
        {
            if (dg_groups.Row < -1)
            {
                return;
            }
            // The values are converted through their string form, so sel must read as "True" or
            // "False" for Convert.ToBoolean to accept it.
            int id = Convert.ToInt32(dg_groups.GetRow().Cells["id"].Value.ToString());
            bool sel = Convert.ToBoolean(dg_groups.GetRow().Cells["sel"].Value.ToString());
            int sell = 0;
            if (sel == false)
            {
                sell = 1;
            }
            set_sel(id, sell);
        }

        /// <summary>
        /// Lists every item by sending "%%" directly, ignoring sstr. The field is not cleared, so
        /// the next accepted key press filters from the earlier text again.
        /// </summary>
        private void uiButton1_Click(object sender, EventArgs e)
        {
            System.Data.SqlClient.SqlConnection cn = new System.Data.SqlClient.SqlConnection(mainclass.ConString());
            DataSet ds = new DataSet();
            System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand();
            cmd.Connection = cn;
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.CommandTimeout = 150000;
            cmd.CommandText = "set_per_sood_sp";
            try
            {
                cmd.Parameters.AddWithValue("@st", 4);
                cmd.Parameters.AddWithValue("@sstr", "%%");
                cn.Open();
                System.Data.SqlClient.SqlDataAdapter da = new System.Data.SqlClient.SqlDataAdapter(cmd);
                da.Fill(ds);
                dg_kala.DataSource = ds.Tables[0];
            }
            catch (System.Data.SqlClient.SqlException ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message));
                run_sp.set_exception_log(this.Name, "set_per_sood_sp", extention.setlenformsg(ex.Message), "4");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                run_sp.set_exception_log(this.Name, "refresh_group", ex.Message, "");
            }
            finally
            {
                cn.Close();
            }
        }

        private void uiButton4_Click(object sender, EventArgs e)
        {
            sstr = sstr.Trim();
            string sstr1 = "%" + sstr + "%";
            System.Data.SqlClient.SqlConnection cn = new System.Data.SqlClient.SqlConnection(mainclass.ConString());
            System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand();
            cmd.Connection = cn;
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.CommandTimeout = 150000;
            cmd.CommandText = "set_per_sood_sp";
            try
            {
                cmd.Parameters.AddWithValue("@st", 6);
                cmd.Parameters.AddWithValue("@sstr", sstr1);
                cn.Open();
                cmd.ExecuteNonQuery();
            }
            catch (System.Data.SqlClient.SqlException ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message));
                run_sp.set_exception_log(this.Name, "set_per_sood_sp", extention.setlenformsg(ex.Message), "6");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                run_sp.set_exception_log(this.Name, "refresh_group", ex.Message, "");
            }
            finally
            {
                cn.Close();
            }
            refresh_kala();
        }

        private void dg_kala_CellValueChanged(object sender, Janus.Windows.GridEX.ColumnActionEventArgs e)
        {
            if (dg_kala.Row < -1)
            {
                return;
            }
            int id = Convert.ToInt32(dg_kala.GetRow().Cells["id"].Value.ToString());
            bool sel = Convert.ToBoolean(dg_kala.GetRow().Cells["sel"].Value.ToString());
            int sell = 0;
            if (sel == false)
            {
                sell = 1;
            }
            set_sel_kala(id, sell);
        }

        private void uiButton6_Click(object sender, EventArgs e)
        {
            // A blank or whitespace-only box is rewritten to "0", so the user sees the zero that
            // will be saved.
            if (tb_per1.Text.Trim() == "")
            {
                tb_per1.Text = "0";
            }

            if (tb_per2.Text.Trim() == "")
            {
                tb_per2.Text = "0";
            }

            if (tb_per3.Text.Trim() == "")
            {
                tb_per3.Text = "0";
            }

            if (tb_per4.Text.Trim() == "")
            {
                tb_per4.Text = "0";
            }

            if (tb_per5.Text.Trim() == "")
            {
                tb_per5.Text = "0";
            }

            if (!mainclass.IsNumeric(tb_per1.Text, "", 0, 0))
            {
                MessageBox.Show("لطفا درصد سود را اصلاح کنید");
                tb_per1.Focus();
                tb_per1.SelectAll();
                return;
            }
            else if (!mainclass.IsNumeric(tb_per2.Text, "", 0, 0))
            {
                MessageBox.Show("لطفا درصد سود را اصلاح کنید");
                tb_per2.Focus();
                tb_per2.SelectAll();
                return;
            }
            else if (!mainclass.IsNumeric(tb_per3.Text, "", 0, 0))
            {
                MessageBox.Show("لطفا درصد سود را اصلاح کنید");
                tb_per3.Focus();
                tb_per3.SelectAll();
                return;
            }
            else if (!mainclass.IsNumeric(tb_per4.Text, "", 0, 0))
            {
                MessageBox.Show("لطفا درصد سود را اصلاح کنید");
                tb_per4.Focus();
                tb_per4.SelectAll();
                return;
            }
            else if (!mainclass.IsNumeric(tb_per5.Text, "", 0, 0))
            {
                MessageBox.Show("لطفا درصد سود را اصلاح کنید");
                tb_per5.Focus();
                tb_per5.SelectAll();
                return;
            }

            // Only an upper bound is checked here: 1000 passes and 1000.5 is rejected.
            // Convert.ToDecimal parses with the current culture.
            if (Convert.ToDecimal(tb_per1.Text) > 1000)
            {
                MessageBox.Show("در صد بزرگتر از 1000 قابل ثبت نیست");
                tb_per1.Focus();
                tb_per1.SelectAll();
                return;
            }
            else if (Convert.ToDecimal(tb_per2.Text) > 1000)
            {
                MessageBox.Show("در صد بزرگتر از 1000 قابل ثبت نیست");
                tb_per2.Focus();
                tb_per2.SelectAll();
                return;
            }
            else if (Convert.ToDecimal(tb_per3.Text) > 1000)
            {
                MessageBox.Show("در صد بزرگتر از 1000 قابل ثبت نیست");
                tb_per3.Focus();
                tb_per3.SelectAll();
                return;
            }
            else if (Convert.ToDecimal(tb_per4.Text) > 1000)
            {
                MessageBox.Show("در صد بزرگتر از 1000 قابل ثبت نیست");
                tb_per4.Focus();
                tb_per4.SelectAll();
                return;
            }
            else if (Convert.ToDecimal(tb_per5.Text) > 1000)
            {
                MessageBox.Show("در صد بزرگتر از 1000 قابل ثبت نیست");
                tb_per5.Focus();
                tb_per5.SelectAll();
                return;
            }

            System.Data.SqlClient.SqlConnection cn = new System.Data.SqlClient.SqlConnection(mainclass.ConString());
            System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand();
            cmd.Connection = cn;
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.CommandTimeout = 150000;
            cmd.CommandText = "set_per_sood_sp";
            try
            {
                cmd.Parameters.AddWithValue("@st", 8);
                // The values are passed as the raw text of the boxes, so AddWithValue sends
                // strings and the procedure does the numeric conversion.
                cmd.Parameters.AddWithValue("@per1", tb_per1.Text);
                cmd.Parameters.AddWithValue("@per2", tb_per2.Text);
                cmd.Parameters.AddWithValue("@per3", tb_per3.Text);
                cmd.Parameters.AddWithValue("@per4", tb_per4.Text);
                cmd.Parameters.AddWithValue("@per5", tb_per5.Text);
                cn.Open();
                cmd.ExecuteNonQuery();
            }
            catch (System.Data.SqlClient.SqlException ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message));
                run_sp.set_exception_log(this.Name, "set_per_sood_sp", extention.setlenformsg(ex.Message), "8");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                run_sp.set_exception_log(this.Name, "refresh_group", ex.Message, "");
            }
            finally
            {
                cn.Close();
            }

            // Reloads with the current filter so any changed item values show up; this also runs
            // after a failed save.
            refresh_kala();
        }

        /// <summary>
        /// Runs after FormClosing, so settings are already saved when the shared close hook runs.
        /// </summary>
        private void set_per_sood_FormClosed(object sender, FormClosedEventArgs e)
        {
            CYVELIN.myclass.s.frm_close(this);
        }

        /// <summary>
        /// Saves form settings while the form and its controls still exist.
        /// </summary>
        private void set_per_sood_FormClosing(object sender, FormClosingEventArgs e)
        {
            CYVELIN.myclass.s.save_form_setting(this);
        }

        /// <summary>
        /// Every percentage box uses the same shared enter and leave helpers, so focus styling
        /// stays consistent across the five boxes.
        /// </summary>
        private void tb_per1_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }

        private void tb_per2_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }

        private void tb_per3_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }

        private void tb_per4_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }

        private void tb_per5_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }

        private void tb_per1_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
        }

        private void tb_per2_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
        }

        private void tb_per3_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
        }

        private void tb_per4_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
        }

        private void tb_per5_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
        }

        /// <summary>
        /// Turns Enter into Tab and suppresses the original key. Focus then moves by TabIndex:
        /// tb_per1 through tb_per5 are 2 to 6, so Enter in tb_per5 moves to uiButton6 at 7.
        /// </summary>
        private void tb_per1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.SuppressKeyPress = true;
                System.Windows.Forms.SendKeys.Send("{Tab}");
            }
        }

        private void tb_per2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.SuppressKeyPress = true;
                System.Windows.Forms.SendKeys.Send("{Tab}");
            }
        }

        private void tb_per3_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.SuppressKeyPress = true;
                System.Windows.Forms.SendKeys.Send("{Tab}");
            }
        }

        private void tb_per4_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.SuppressKeyPress = true;
                System.Windows.Forms.SendKeys.Send("{Tab}");
            }
        }

        private void tb_per5_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.SuppressKeyPress = true;
                System.Windows.Forms.SendKeys.Send("{Tab}");
            }
        }

        /// <summary>
        /// Disposes the designer components only when called from Dispose, not from a finalizer,
        /// and then lets the base form release the rest.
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
        /// Builds the controls, loads both grid layouts from the form's resources, and wires every
        /// event handler in this class. The Load handler therefore runs only after this has run in
        /// the constructor.
        /// </summary>
        private void InitializeComponent()
        {
            Janus.Windows.GridEX.GridEXLayout dg_kala_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(set_per_sood));
            Janus.Windows.GridEX.GridEXLayout dg_groups_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            this.uiButton1 = new Janus.Windows.EditControls.UIButton();
            this.tb_per1 = new Janus.Windows.GridEX.EditControls.EditBox();
            this.tb_per2 = new Janus.Windows.GridEX.EditControls.EditBox();
            this.tb_per3 = new Janus.Windows.GridEX.EditControls.EditBox();
            this.tb_per4 = new Janus.Windows.GridEX.EditControls.EditBox();
            this.tb_per5 = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.dg_kala = new Janus.Windows.GridEX.GridEX();
            this.dg_groups = new Janus.Windows.GridEX.GridEX();
            this.uiButton2 = new Janus.Windows.EditControls.UIButton();
            this.uiButton3 = new Janus.Windows.EditControls.UIButton();
            this.uiButton4 = new Janus.Windows.EditControls.UIButton();
            this.uiButton6 = new Janus.Windows.EditControls.UIButton();
            ((System.ComponentModel.ISupportInitialize)(this.dg_kala)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_groups)).BeginInit();
            this.SuspendLayout();
            // 
            // uiButton1
            // 
            this.uiButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.uiButton1.Location = new System.Drawing.Point(343, 106);
            this.uiButton1.Name = "uiButton1";
            this.uiButton1.Size = new System.Drawing.Size(75, 37);
            this.uiButton1.TabIndex = 1;
            this.uiButton1.Tag = "ks.di";
            this.uiButton1.Text = "مشاهده کالاها";
            this.uiButton1.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // tb_per1
            // 
            this.tb_per1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_per1.Location = new System.Drawing.Point(122, 9);
            this.tb_per1.Name = "tb_per1";
            this.tb_per1.Size = new System.Drawing.Size(100, 22);
            this.tb_per1.TabIndex = 2;
            this.tb_per1.Text = "0";
            this.tb_per1.Enter += new System.EventHandler(this.tb_per1_Enter);
            this.tb_per1.Leave += new System.EventHandler(this.tb_per1_Leave);
            this.tb_per1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_per1_KeyDown);
            // 
            // tb_per2
            // 
            this.tb_per2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_per2.Location = new System.Drawing.Point(122, 38);
            this.tb_per2.Name = "tb_per2";
            this.tb_per2.Size = new System.Drawing.Size(100, 22);
            this.tb_per2.TabIndex = 3;
            this.tb_per2.Text = "0";
            this.tb_per2.Enter += new System.EventHandler(this.tb_per2_Enter);
            this.tb_per2.Leave += new System.EventHandler(this.tb_per2_Leave);
            this.tb_per2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_per2_KeyDown);
            // 
            // tb_per3
            // 
            this.tb_per3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_per3.Location = new System.Drawing.Point(122, 67);
            this.tb_per3.Name = "tb_per3";
            this.tb_per3.Size = new System.Drawing.Size(100, 22);
            this.tb_per3.TabIndex = 4;
            this.tb_per3.Text = "0";
            this.tb_per3.Enter += new System.EventHandler(this.tb_per3_Enter);
            this.tb_per3.Leave += new System.EventHandler(this.tb_per3_Leave);
            this.tb_per3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_per3_KeyDown);
            // 
            // tb_per4
            // 
            this.tb_per4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_per4.Location = new System.Drawing.Point(122, 96);
            this.tb_per4.Name = "tb_per4";
            this.tb_per4.Size = new System.Drawing.Size(100, 22);
            this.tb_per4.TabIndex = 5;
            this.tb_per4.Text = "0";
            this.tb_per4.Enter += new System.EventHandler(this.tb_per4_Enter);
            this.tb_per4.Leave += new System.EventHandler(this.tb_per4_Leave);
            this.tb_per4.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_per4_KeyDown);
            // 
            // tb_per5
            // 
            this.tb_per5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_per5.Location = new System.Drawing.Point(122, 125);
            this.tb_per5.Name = "tb_per5";
            this.tb_per5.Size = new System.Drawing.Size(100, 22);
            this.tb_per5.TabIndex = 6;
            this.tb_per5.Text = "0";
            this.tb_per5.Enter += new System.EventHandler(this.tb_per5_Enter);
            this.tb_per5.Leave += new System.EventHandler(this.tb_per5_Leave);
            this.tb_per5.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_per5_KeyDown);
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(253, 13);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(84, 14);
            this.label1.TabIndex = 7;
            this.label1.Text = "درصد قیمت اول";
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(251, 42);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(86, 14);
            this.label2.TabIndex = 8;
            this.label2.Text = "درصد قیمت دوم";
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(245, 71);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(92, 14);
            this.label3.TabIndex = 9;
            this.label3.Text = "درصد قیمت سوم";
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(239, 100);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(98, 14);
            this.label4.TabIndex = 10;
            this.label4.Text = "درصد قیمت چهارم";
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(246, 129);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(91, 14);
            this.label5.TabIndex = 11;
            this.label5.Text = "درصد فیمت پنجم";
            // 
            // dg_kala
            // 
            this.dg_kala.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            dg_kala_DesignTimeLayout.LayoutString = resources.GetString("dg_kala_DesignTimeLayout.LayoutString");
            this.dg_kala.DesignTimeLayout = dg_kala_DesignTimeLayout;
            this.dg_kala.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Dotted;
            this.dg_kala.GroupByBoxVisible = false;
            this.dg_kala.GroupRowVisualStyle = Janus.Windows.GridEX.GroupRowVisualStyle.Outlook2003;
            this.dg_kala.Location = new System.Drawing.Point(26, 153);
            this.dg_kala.Name = "dg_kala";
            this.dg_kala.RecordNavigator = true;
            this.dg_kala.Size = new System.Drawing.Size(746, 235);
            this.dg_kala.TabIndex = 8;
            this.dg_kala.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_kala.CellValueChanged += new Janus.Windows.GridEX.ColumnActionEventHandler(this.dg_kala_CellValueChanged);
            this.dg_kala.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_kala_KeyDown);
            this.dg_kala.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dg_kala_KeyPress);
            // 
            // dg_groups
            // 
            this.dg_groups.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            dg_groups_DesignTimeLayout.LayoutString = resources.GetString("dg_groups_DesignTimeLayout.LayoutString");
            this.dg_groups.DesignTimeLayout = dg_groups_DesignTimeLayout;
            this.dg_groups.Font = new System.Drawing.Font("Tahoma", 9F);
            this.dg_groups.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Dotted;
            this.dg_groups.GroupByBoxVisible = false;
            this.dg_groups.Location = new System.Drawing.Point(424, 13);
            this.dg_groups.Name = "dg_groups";
            this.dg_groups.Size = new System.Drawing.Size(348, 130);
            this.dg_groups.TabIndex = 0;
            this.dg_groups.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_groups.CellValueChanged += new Janus.Windows.GridEX.ColumnActionEventHandler(this.dg_groups_CellValueChanged);
            // 
            // uiButton2
            // 
            this.uiButton2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.uiButton2.Location = new System.Drawing.Point(687, 394);
            this.uiButton2.Name = "uiButton2";
            this.uiButton2.Size = new System.Drawing.Size(85, 60);
            this.uiButton2.TabIndex = 9;
            this.uiButton2.Tag = "ex";
            this.uiButton2.Text = "خروج";
            this.uiButton2.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.uiButton2.Click += new System.EventHandler(this.uiButton2_Click);
            // 
            // uiButton3
            // 
            this.uiButton3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.uiButton3.Location = new System.Drawing.Point(599, 394);
            this.uiButton3.Name = "uiButton3";
            this.uiButton3.Size = new System.Drawing.Size(85, 60);
            this.uiButton3.TabIndex = 10;
            this.uiButton3.Tag = "en.sl";
            this.uiButton3.Text = "انتخاب همه";
            this.uiButton3.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.uiButton3.Click += new System.EventHandler(this.uiButton3_Click);
            // 
            // uiButton4
            // 
            this.uiButton4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.uiButton4.Location = new System.Drawing.Point(511, 394);
            this.uiButton4.Name = "uiButton4";
            this.uiButton4.Size = new System.Drawing.Size(85, 60);
            this.uiButton4.TabIndex = 11;
            this.uiButton4.Tag = "en.un";
            this.uiButton4.Text = "بدون انتخاب همه";
            this.uiButton4.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.uiButton4.Click += new System.EventHandler(this.uiButton4_Click);
            // 
            // uiButton6
            // 
            this.uiButton6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.uiButton6.Location = new System.Drawing.Point(41, 106);
            this.uiButton6.Name = "uiButton6";
            this.uiButton6.Size = new System.Drawing.Size(75, 37);
            this.uiButton6.TabIndex = 7;
            this.uiButton6.Tag = "sa";
            this.uiButton6.Text = "اعمال درصدها";
            this.uiButton6.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.uiButton6.Click += new System.EventHandler(this.uiButton6_Click);
            // 
            // set_per_sood
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 484);
            this.Controls.Add(this.uiButton6);
            this.Controls.Add(this.uiButton4);
            this.Controls.Add(this.uiButton3);
            this.Controls.Add(this.uiButton2);
            this.Controls.Add(this.dg_groups);
            this.Controls.Add(this.dg_kala);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.tb_per5);
            this.Controls.Add(this.tb_per4);
            this.Controls.Add(this.tb_per3);
            this.Controls.Add(this.tb_per2);
            this.Controls.Add(this.tb_per1);
            this.Controls.Add(this.uiButton1);
            this.Name = "set_per_sood";
            this.Text = "تنظیم درصد سود کالا";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.set_per_sood_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.set_per_sood_FormClosed);
            this.Load += new System.EventHandler(this.set_per_sood_Load);
            this.LocationChanged += new System.EventHandler(this.set_per_sood_LocationChanged);
            ((System.ComponentModel.ISupportInitialize)(this.dg_kala)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_groups)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
