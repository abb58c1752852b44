/*
 * Runs a small Windows Forms workflow for handing a check over to a listed payee. The grid is
 * filled with the id and nam of the dbo.tafseal rows where idkol is 7 and stut is 0. The user
 * picks a row there, then types a check's registration number (numfacto) or serial (sh) and
 * presses Enter. The matching fn_chk() row is validated, must have stut 1, and the user confirms
 * its amount and serial. The code then appends the picked row's nam to the check's sharh and
 * writes its id into idfax. The grid's current row is the only state shared between picking the
 * payee and writing the update, so whatever row is focused when Enter is pressed is the one used.
 */
using System;
using System.Data;
using System.Windows.Forms;
using CYVELIN;
namespace CYVELIN
{
    public partial class faxchk_karpardaz : orginal1
    {
        /// <summary>
        /// Only builds the designer controls; the grid is not filled here but later in
        /// faxchk_Shown, after the permission check.
        /// </summary>
        public faxchk_karpardaz()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Binds the grid to a fresh query result; fchk and fchk_serial read the columns "id" and
        /// "nam" from the grid's current row, so the SELECT list must keep both names.
        /// </summary>
        void  select_list()
        {
            DataSet ds = new DataSet();
            ds = mainclass.selsql("SELECT   id,nam  FROM  dbo.tafseal WHERE   (idkol = 7) AND (stut = 0)");
            dg_listfaxchkkarpardaz.DataSource = ds.Tables[0];
            ds.Dispose();
        }

        private void bt_exit_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Runs once the form is visible. If mainclass.cup(32) fails, the form shows a stop message
        /// and closes; the return keeps it from loading the grid or moving focus on a form that is
        /// already closing.
        /// </summary>
        private void faxchk_Shown(object sender, EventArgs e)
        {
            if (!mainclass.cup(32))
            {
                MessageBox.Show("شما مجوز ورود به این بخش را ندارید", "نرم افزار حسابداري پارسان", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                Close();
                return;
            }
            select_list();
            mainclass.Sel_Gridex(dg_listfaxchkkarpardaz);
            tb_sh.Focus();
        }

        /// <summary>
        /// Handles a lookup by registration number. It checks the text twice (IsNumeric, then
        /// isint), and either failure refocuses tb_sh and selects its text so the user can retype.
        /// After that it looks up the check, checks its status, asks for confirmation and writes
        /// the update.
        /// </summary>
        void fchk()
        {
            DataSet ds = new DataSet();
            if (!mainclass.IsNumeric(tb_sh.Text, "", 0, 1))
            {
                MessageBox.Show("لطفا شماره ثبت را اصلاح كنيد", "نرم افزار حسابداري پارسان", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tb_sh.Focus();
                tb_sh.SelectAll();
                return;

            }
            if (!mainclass.isint(tb_sh.Text))
            {
                MessageBox.Show("لطفا شماره ثبت را اصلاح كنيد", "نرم افزار حسابداري پارسان", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tb_sh.Focus();
                tb_sh.SelectAll();
                return;
            }
            ds = mainclass.selsql("select * from fn_chk() where numfacto='" + tb_sh.Text.Replace("'", "''") + "' ");
            // An empty result table means no check has this number, so the method stops before
            // anything is read from row 0.
            if (ds.Tables.Count > 0)
            {
                if (ds.Tables[0].Rows.Count < 1)
                {
                    MessageBox.Show("چك با اين شماره ثبت پيدا نشد", "نرم افزار حسابداري پارسان", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }
            }
            // Only a row whose stut converts to 1 may continue; any other status stops here with
            // nothing written.
            if (Convert.ToInt16(ds.Tables[0].Rows[0]["stut"]) != 1)
            {
                MessageBox.Show("اين چك نمي تواند فاكس شود.", "نرم افزار حسابداري پارسان", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            // The confirmation shows the amount formatted by mainclass.cut_per together with the
            // serial sh. Answering No shows a second stop message and returns, so nothing is
            // written.
            if (MessageBox.Show("مبلغ " + mainclass.cut_per(Convert.ToString(ds.Tables[0].Rows[0]["mab"])) + " شماره  " + Convert.ToString(ds.Tables[0].Rows[0]["sh"]), "نرم افزار حسابداري پارسان", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign) == DialogResult.No)
            {
                MessageBox.Show("------ توقف عمليات ------", "نرم افزار حسابداري پارسان", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            // The update runs only when the grid has rows. sharh becomes the old text, then the
            // literal fragment, then nam in parentheses; for example, sharh "A" and nam "B" become
            // "A- نزد (B)". idfax takes the row's id, and single quotes in the text are doubled
            // before being placed in the SQL.
            if (dg_listfaxchkkarpardaz.RowCount > 0)
            {
                string ss = ds.Tables[0].Rows[0]["sharh"].ToString() + "- نزد (" +  dg_listfaxchkkarpardaz.GetRow().Cells["nam"].Value.ToString() + ")";
                mainclass.runsql("update fn_chk() set sharh= '" + ss.Replace("'", "''") + "' , idfax=" + dg_listfaxchkkarpardaz.GetRow().Cells["id"].Value.ToString() + " where numfacto='"+tb_sh.Text.Trim().Replace("'", "''")+"'");
                MessageBox.Show(" واگذار شد", "نرم افزار حسابداري پارسان", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            ds.Dispose();
            // The box is cleared even when the grid was empty and no update ran, so the number
            // must then be typed again.
            tb_sh.Clear();
        }
        /// <summary>
        /// Does the same job as fchk but by serial. A first query tells "no such serial" apart from
        /// "serial exists but not in stut 1". A second query keeps only stut 1 rows. Finding more
        /// than one such row stops the operation and asks for the registration number instead, so
        /// the update, filtered by stut=1 and sh, touches exactly one row.
        /// </summary>
        void fchk_serial()
        {
            DataSet ds = new DataSet();
            ds.Clear();
            if (!mainclass.IsNumeric(tb_shserial.Text, "", 0, 1))
            {
                MessageBox.Show("لطفا شماره سریال را اصلاح كنيد", "نرم افزار حسابداري پارسان", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tb_shserial.Focus();
                tb_shserial.SelectAll();
                return;

            }
            if (!mainclass.isint(tb_shserial.Text))
            {
                MessageBox.Show("لطفا شماره سریال را اصلاح كنيد", "نرم افزار حسابداري پارسان", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tb_shserial.Focus();
                tb_shserial.SelectAll();
                return;
            }
            ds = mainclass.selsql("select * from fn_chk() where sh='" + tb_shserial.Text.Trim().Replace("'", "''")+ "'");
            // If the query returns no table at all, the else branch returns without any message.
            if (ds.Tables.Count > 0)
            {
                if (ds.Tables[0].Rows.Count < 1)
                {
                    MessageBox.Show("چك با اين شماره سریال پيدا نشد", "نرم افزار حسابداري پارسان", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }
                ds.Clear();
              ds = mainclass.selsql("select * from fn_chk() where stut=1 and  sh='" + tb_shserial.Text.Trim().Replace("'", "''") + "'");
                // For example, two stut 1 checks sharing serial 1234 give a count of 2, so the
                // user is told to use the registration number.
                if (ds.Tables[0].Rows.Count > 1)
                {
                    MessageBox.Show("با این شماره سریال بیش از یک چک وجود دارد،لطفا در انجام عملیات از شماره ثبت استفاده کنید", "نرم افزار حسابداري پارسان", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }
                if (ds.Tables[0].Rows.Count == 0)
                {
                    MessageBox.Show("اين چك نمي تواند فاكس شود.", "نرم افزار حسابداري پارسان", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }
            }
            else
                return;
            if (MessageBox.Show("مبلغ " + mainclass.cut_per(Convert.ToString(ds.Tables[0].Rows[0]["mab"])) + " شماره  " + Convert.ToString(ds.Tables[0].Rows[0]["sh"]), "نرم افزار حسابداري پارسان", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign) == DialogResult.No)
            {
                MessageBox.Show("------ توقف عمليات ------", "نرم افزار حسابداري پارسان", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            if (dg_listfaxchkkarpardaz.RowCount > 0)
            {
                string ss = ds.Tables[0].Rows[0]["sharh"].ToString() + "- نزد (" + dg_listfaxchkkarpardaz.GetRow().Cells["nam"].Value.ToString() + ")";
                mainclass.runsql("update fn_chk() set sharh= '" + ss.Replace("'", "''") + "' , idfax=" + dg_listfaxchkkarpardaz.GetRow().Cells["id"].Value.ToString() + " where stut=1 and sh='" + tb_shserial.Text.Trim().Replace("'", "''") + "'");
                MessageBox.Show("واگذار شد", "نرم افزار حسابداري پارسان", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            ds.Dispose();
            tb_shserial.Clear();
        }
        private void bt_exit_Click_1(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Acts only on Enter (character 13). A first IsNumeric check runs here, and fchk then
        /// repeats its own checks before querying.
        /// </summary>
        private void tb_sh_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                if (!mainclass.IsNumeric(tb_sh.Text, "", 0, 0))
                {
                    MessageBox.Show("لطفا شماره ثبت چك را اصلاح كنيد", "نرم افزار حسابداري پارسان", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    tb_sh.Focus();
                    tb_sh.SelectAll();
                }
                else fchk();

            }
        }

        /// <summary>
        /// Shared by the form's and the grid's KeyDown events. The Pause test sits outside the
        /// switch, so Pause clears the grid's sorts and then matches no case. Escape closes the
        /// form, and both Tab and Enter send focus back to tb_sh.
        /// </summary>
        private void faxchk_KeyDown(object sender, KeyEventArgs e)
        {
              if (e.KeyCode == Keys.Pause)
                CYVELIN.myclass.s.remove_gridex_sorts(dg_listfaxchkkarpardaz);
            switch (e.KeyCode)
            {

                case Keys.Escape:
                    Close();
                    break;
                case Keys.Tab:
                    tb_sh.Focus();
                    break;
                case Keys.Enter:
                    tb_sh.Focus();
                    break;
            }
        }

        /// <summary>
        /// Wired to the grid's PreviewKeyDown in the designer; deleting it also needs that
        /// subscription removed.
        /// </summary>
        private void dg_list_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
        }

        private void bt_exit_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        /// <summary>
        /// rpti.userset runs first. The grid's saved layout is loaded only when
        /// globalvarable.grid_setting is set, and then myclass.s.frm_load is called with the form.
        /// </summary>
        private void faxchk_Load(object sender, EventArgs e)
        {
            rpti.userset();

            if (globalvarable.grid_setting)
            {
                dg_listfaxchkkarpardaz.LoadComponentSettings();
            }
            myclass.s.frm_load(this);
        }

        /// <summary>
        /// Passes the form to myclass.s.frm_close on Leave; settings are saved separately in
        /// faxchk_karpardaz_FormClosing.
        /// </summary>
        private void faxchk_Leave(object sender, EventArgs e)
        {
            myclass.s.frm_close(this);

        }

        private void dg_list_Enter(object sender, EventArgs e)
        {
            myclass.s.dg_e(dg_listfaxchkkarpardaz);
        }

        private void dg_list_Leave(object sender, EventArgs e)
        {
            myclass.s.dg_l(dg_listfaxchkkarpardaz);
        }

        /// <summary>
        /// tb_sh calls both the generic enter hook and the textbox-specific one; tb_shserial (see
        /// tb_shserial_Enter) calls only the generic one.
        /// </summary>
        private void tb_sh_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
            myclass.s.tb_e(tb_sh);
        }

        private void tb_sh_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            myclass.s.tb_l(tb_sh);
        }

        private void bt_exit_Enter(object sender, EventArgs e)
        {
            myclass.s.btn_e(bt_exit);
        }

        private void bt_exit_Leave(object sender, EventArgs e)
        {
            myclass.s.btn_l(bt_exit);
        }

        private void label1_Enter(object sender, EventArgs e)
        {
            myclass.s.lb_e(label1);
        }

        private void label1_Leave(object sender, EventArgs e)
        {
            myclass.s.lb_l(label1);
        }

        private void label1_Click(object sender, EventArgs e)
        {

        }

        private void tb_sh_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Mirrors tb_sh_KeyPress for the serial box and hands over to fchk_serial.
        /// </summary>
        private void tb_shserial_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                if (!mainclass.IsNumeric(tb_shserial.Text, "", 0, 0))
                {
                    MessageBox.Show("لطفا شماره سریال چک را اصلاح كنيد", "نرم افزار حسابداري پارسان", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    tb_shserial.Focus();
                    tb_shserial.SelectAll();
                }
                else fchk_serial();
            
            }
        }

        private void dg_list_FormattingRow(object sender, Janus.Windows.GridEX.RowLoadEventArgs e)
        {
        }

        /// <summary>
        /// A right-click opens frmgridxsetting for this grid as a non-modal window; other mouse
        /// buttons do nothing.
        /// </summary>
        private void dg_listfaxchkkarpardaz_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                frmgridxsetting f = new frmgridxsetting(dg_listfaxchkkarpardaz);
                f.Show();
                return;
            }
        }

        /// <summary>
        /// Saves the form's settings every time it closes, including the close caused by a failed
        /// permission check.
        /// </summary>
        private void faxchk_karpardaz_FormClosing(object sender, FormClosingEventArgs e)
        {
             CYVELIN.myclass.s.save_form_setting(this);
        }

        private void tb_shserial_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void tb_shserial_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        /// <summary>
        /// Calls ResumeLayout on every resize of the form.
        /// </summary>
        private void faxchk_karpardaz_Resize(object sender, EventArgs e)
        {
            this.ResumeLayout();
        }

    }
}
