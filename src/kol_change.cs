/*
 * Lists kols from the change_kol procedure, narrowed by letters typed on the form, and moves one
 * obdato, fixed at construction, under the kol the user picks. Shown checks permission, puts the
 * obdato's description in the label and loads the list. Each accepted keystroke appends to the
 * search text and reloads the list. Enter or a double-click on the grid runs sabt, which asks for
 * confirmation and calls change_kol in mode 2. It closes with OK unless the call throws or answers
 * 1 or 2.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace CYVELIN
{
    /// <summary>
    /// Moves a obdato (moein) under another kol. frmAccountingCoding opens it on a level-2 node
    /// with that obdato's id and rebuilds its tree when the dialog returns OK. The list of kols is
    /// filtered by the letters typed on the form, as in group_change and obdato_change.
    /// </summary>
    public partial class kol_change : orginal1
    {
        int idmoin;
        /// <summary>
        /// Search text built from typed characters; it only grows until the Left arrow, or the
        /// reset in Shown, empties it.
        /// </summary>
        string sstr = "";

        public kol_change(int idm)
        {
            InitializeComponent();
            idmoin = idm;
        }

        /// <summary>
        /// change_kol @st=1 lists the kols whose code or description holds @sstr (id, idkol,
        /// sharh).
        /// </summary>
        private void list_select()
        {
            var conn = new SqlConnection(mainclass.ConString());
            var dsList = new DataSet();
            try
            {
                conn.Open();
                SqlCommand comm = conn.CreateCommand();
                comm.CommandText = "change_kol";
                comm.CommandTimeout = 15000;
                comm.CommandType = CommandType.StoredProcedure;
                comm.Parameters.AddWithValue("@st", 1);
                // The text is wrapped in wildcards: typing 1 then 2 sends %12%, and an empty
                // search sends %%.
                comm.Parameters.AddWithValue("@sstr", "%" + sstr + "%");
                var adapter = new SqlDataAdapter(comm);
                dsList.Clear();
                adapter.Fill(dsList);
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(Name, "change_kol", ex.Message.setlenformsg(), "1");
            }
            catch (Exception exx)
            {
                run_sp.set_exception_log(Name, "no_sp,list_select()", exx.Message.setlenformsg(), "");
            }
            finally
            {
                conn.Close();
            }
            // When the call fails the data set has no tables, so the grid keeps the list it showed
            // before.
            if (dsList.Tables.Count == 0) return;
            dg_kol_change.DataSource = dsList.Tables[0];
            // Each column is changed only if the procedure returned it; id stays in the grid,
            // hidden, because sabt reads it from the current row.
            if (dg_kol_change.RootTable.Columns["id"] != null) dg_kol_change.RootTable.Columns["id"].Visible = false;
            if (dg_kol_change.RootTable.Columns["idkol"] != null) dg_kol_change.RootTable.Columns["idkol"].Caption = "کد کل";
            if (dg_kol_change.RootTable.Columns["sharh"] != null) dg_kol_change.RootTable.Columns["sharh"].Caption = "شرح سر فصل کل";
        }

        /// <summary>
        /// change_kol @st=2 moves obdato @idmoin under kol @newidkol. It answers @error: 0 done,
        /// 1 the obdato is locked or the kol is the same, 2 the code is already used under the new
        /// kol.
        /// </summary>
        private void sabt()
        {
            // Nothing is moved when the list is empty or no row is current.
            if (dg_kol_change.RowCount == 0 || dg_kol_change.Row < 0) return;
            // The target kol is the hidden id of the current row, not its displayed idkol code.
            int newidkol = Convert.ToInt32(dg_kol_change.GetValue("id"));
            // No, the second button, is the default, so pressing Enter on the question does not
            // move anything.
            if (MessageBox.Show("آیا مایل به انتقال سر فصل معین " + lbl_moin.Text.Trim() + " به سر فصل کل " + Convert.ToString(dg_kol_change.GetValue("sharh")).Trim() + " می باشید؟", "نرم افزار حسابداري صبا", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, MessageBoxOptions.RightAlign) == DialogResult.No)
            {
                return;
            }
            // Both catch blocks return early, so the checks below see only a value the procedure
            // returned.
            int error = 1;
            var conn = new SqlConnection(mainclass.ConString());
            try
            {
                conn.Open();
                SqlCommand comm = conn.CreateCommand();
                comm.CommandText = "change_kol";
                comm.CommandTimeout = 15000;
                comm.CommandType = CommandType.StoredProcedure;
                comm.Parameters.AddWithValue("@st", 2);
                comm.Parameters.AddWithValue("@idmoin", idmoin);
                comm.Parameters.AddWithValue("@newidkol", newidkol);
                SqlParameter er = comm.Parameters.AddWithValue("@error", 0);
                er.Direction = ParameterDirection.Output;
                comm.ExecuteNonQuery();
                error = Convert.ToInt32(er.Value);
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(Name, "change_kol", ex.Message.setlenformsg(), "2");
                return;
            }
            catch (Exception exx)
            {
                run_sp.set_exception_log(Name, "no_sp,sabt()", exx.Message.setlenformsg(), "");
                return;
            }
            finally
            {
                conn.Close();
            }
            if (error == 1)
            {
                MessageBox.Show("امکان انتقال این سر فصل وجود ندارد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            if (error == 2)
            {
                MessageBox.Show("کد این سر فصل معین در سر فصل کل انتخاب شده تکراری است", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            // Any answer other than 1 or 2 reaches here and closes with OK.
            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// The description of the obdato being moved, for the label under the list.
        /// </summary>
        private string moin_name()
        {
            var conn = new SqlConnection(mainclass.ConString());
            try
            {
                conn.Open();
                // The id is passed as a parameter; Convert.ToString turns a missing row or a null
                // description into an empty string.
                SqlCommand comm = new SqlCommand("select msharh from obdato where id=@id", conn);
                comm.Parameters.AddWithValue("@id", idmoin);
                return Convert.ToString(comm.ExecuteScalar());
            }
            catch (Exception exx)
            {
                run_sp.set_exception_log(Name, "no_sp,moin_name()", exx.Message.setlenformsg(), "");
                // On failure the label is left empty and the form stays usable.
                return "";
            }
            finally
            {
                conn.Close();
            }
        }

        private void kol_change_Load(object sender, EventArgs e)
        {
            rpti.userset();
            CYVELIN.myclass.s.frm_load(this);
        }

        private void kol_change_Shown(object sender, EventArgs e)
        {
            // The permission check runs in Shown, after the form is visible; without permission
            // the form closes before any list is loaded.
            if (!mainclass.cup(1249))
            {
                MessageBox.Show("شما مجوز ورود به اين قسمت را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                Close();
                return;
            }
            lbl_moin.Text = moin_name();
            // Resets the search so the first list is not filtered.
            sstr = "";
            list_select();
            dg_kol_change.Focus();
        }

        private void kol_change_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    Close();
                    break;
                case Keys.Left:
                    // Besides the reset in Shown, this is the only way to empty the search text,
                    // since Backspace is not among the accepted characters.
                    sstr = "";
                    list_select();
                    break;
            }
        }

        private void kol_change_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Accepted are Latin letters, codes 128 to 254, codes 1515 to 1740, which take in the
            // Arabic-script letters, and codes 40 to 57 except '/', that is ( ) * + , - . and the
            // digits. Space is not accepted.
            if ((e.KeyChar >= 'A' && e.KeyChar <= 'Z') || (e.KeyChar >= 'a' && e.KeyChar <= 'z') || (e.KeyChar > (char)127 && e.KeyChar < (char)255) || (e.KeyChar > (char)1514 && e.KeyChar < (char)1741) || (e.KeyChar > 39 && e.KeyChar < 58 && e.KeyChar != '/'))
            {
                sstr += e.KeyChar;
                list_select();
            }
        }

        private void dg_kol_change_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Pause)
            {
                // Pause clears any sort the user set on the grid.
                CYVELIN.myclass.s.remove_gridex_sorts(dg_kol_change);
            }
            if (e.KeyCode == Keys.Return)
            {
                // Enter saves the current row, and SuppressKeyPress stops it from also raising
                // KeyPress.
                e.SuppressKeyPress = true;
                sabt();
            }
        }

        private void dg_kol_change_DoubleClick(object sender, EventArgs e)
        {
            sabt();
        }

        private void dg_kol_change_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.dg_e(dg_kol_change);
        }

        private void dg_kol_change_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.dg_l(dg_kol_change);
        }

        private void dg_kol_change_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                // A right-click opens the grid settings form for this grid, modeless.
                frmgridxsetting FRM = new frmgridxsetting(dg_kol_change);
                FRM.Show();
            }
        }

        private void kol_change_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Form settings are saved while closing, before FormClosed runs frm_close.
            CYVELIN.myclass.s.save_form_setting(this);
        }

        private void kol_change_FormClosed(object sender, FormClosedEventArgs e)
        {
            CYVELIN.myclass.s.frm_close(this);
        }
    }
}
